#!/usr/bin/env bash
# Starts the Gutachten Manager under Mono. First it does the installer's part: it builds, puts the
# archives that the setup wizard unpacks (Datenbank.zip, Dokumente.zip, VorlagenDocx.zip) and the
# demo licence file into the user's application data (~/.config/GutachtenManager65 under Mono),
# and starts the SMTP sink that receives the program's mails (stubs/SmtpSink, 127.0.0.1:2525).
# The first start runs the setup wizard and ends; the next start shows the main window.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Gutachter.slnx -nologo -v quiet >/dev/null

appdata="${XDG_CONFIG_HOME:-$HOME/.config}/GutachtenManager65"
mkdir -p "$appdata/zip" "$appdata/licence" "$appdata/Mails"
[ -f "$appdata/licence/Licence.xml" ] || cp Gutachter/Setup/Licence.xml "$appdata/licence/Licence.xml"
python3 - "$appdata/zip" Gutachter/bin/Debug/GutachterDBV60.mdb Gutachter/Setup <<'PY'
import os, sys, zipfile
ziel, datenbank, setup = sys.argv[1], sys.argv[2], sys.argv[3]
def archiv(name, ordner, dateien={}):
    with zipfile.ZipFile(f"{ziel}/{name}", "w", zipfile.ZIP_DEFLATED) as z:
        for o in ordner:
            z.writestr(o.rstrip("/") + "/", "")
        for eintrag, quelle in dateien.items():
            z.write(quelle, eintrag)
archiv("Datenbank.zip", ["Datenbank"], {"Datenbank/GutachterDBV60.mdb": datenbank})
archiv("Dokumente.zip", ["Dokumente", "Dokumente/Temp", "Dokumente/AngebotsAblage"],
       {"Dokumente/Temp/AblagePath.txt": os.path.join(setup, "Dokumente/Temp/AblagePath.txt")})
vorlagen = ["Angebot", "AuftragBestaetigung_Vertrag", "Berichte", "Bilddokumentation", "Einladung", "GutachtenDokument",
            "Kalkulation", "KostenRahmenErhoehen", "KostenVorschussBeantragen", "Rechnung", "Mahnung", "Feststellungen"]
# the templates: every file under Setup/Vorlagen
dateien = {os.path.relpath(os.path.join(o, d), setup): os.path.join(o, d) for o, _, ds in os.walk(os.path.join(setup, "Vorlagen")) for d in ds}
archiv("VorlagenDocx.zip", ["Vorlagen", "Vorlagen/Word", "Vorlagen/Word/Briefkopf", "Vorlagen/Excel", "Vorlagen/Word/VorlagenGM"]
       + ["Vorlagen/Word/VorlagenGM/" + v for v in vorlagen], dateien)
PY

if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
  setsid nohup mono stubs/SmtpSink/bin/Debug/SmtpSink.exe 2525 "$appdata/Mails" >/dev/null 2>&1 &
fi

run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" mono Gutachter/bin/Debug/Gutachter.exe "$@"
