-- The Word add-in's own database GutachterDBV28.db3 (SQLite), which SetupGMData copies into the
-- user's data folder at the first start in Word: its settings (WordAddinParameter; the dialog
-- "Stammdaten bearbeiten" writes only rows that exist) and the options of the Excel insert dialog
-- per workstation (ExcelwerteEinfuegenParameter).

CREATE TABLE IF NOT EXISTS "WordAddinParameter" (
  "ParameterID" INTEGER PRIMARY KEY,
  "ParameterWert" VARCHAR(256),
  "Kommentar" VARCHAR(256)
);

CREATE TABLE IF NOT EXISTS "ExcelwerteEinfuegenParameter" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "TerminalNr" INTEGER,
  "TabelleVerschieben" VARCHAR(30),
  "FensterOnToppos" INTEGER,
  "DialogMinimieren" INTEGER,
  "DialogNachEinfuegenBeenden" INTEGER,
  "ExcelPasteFormat" INTEGER
);

INSERT INTO WordAddinParameter VALUES (1010, '0', 'Abfrage Dokument speichern bevor ein Bild eingefügt wird');
INSERT INTO WordAddinParameter VALUES (1100, '', '1. Formatvorlage');
INSERT INTO WordAddinParameter VALUES (1110, '', '2. Formatvorlage');
INSERT INTO WordAddinParameter VALUES (1120, '', '3. Formatvorlage');
INSERT INTO WordAddinParameter VALUES (1130, '', '4. Formatvorlage');
INSERT INTO WordAddinParameter VALUES (1140, '', '5. Formatvorlage');
INSERT INTO WordAddinParameter VALUES (1160, '0', 'FixFoto vorhanden');
INSERT INTO WordAddinParameter VALUES (1170, '', 'Pfad von FixFoto');
INSERT INTO WordAddinParameter VALUES (1200, '', 'Ordner der Textbausteine (HilfsLeiste, DateiEinfuegen, Schnellbausteine)');
INSERT INTO WordAddinParameter VALUES (1210, '', 'Zuletzt gewählter Ordner beim Einfügen einer Worddatei');
INSERT INTO WordAddinParameter VALUES (1220, '', 'Größe des Dialogs Worddatei einfügen (Breite;Höhe)');
INSERT INTO WordAddinParameter VALUES (1270, '13', 'Bild: lange Kante in cm');
INSERT INTO WordAddinParameter VALUES (1280, '89', 'Bild: Komprimierung in %');
INSERT INTO WordAddinParameter VALUES (1290, '220', 'Bild: DPI');
INSERT INTO WordAddinParameter VALUES (1291, '1', 'Abbildung unter dem Bild schreiben');
INSERT INTO WordAddinParameter VALUES (1292, '1', 'Hilfsleiste bei Wordstart einblenden');
INSERT INTO WordAddinParameter VALUES (1293, '0', 'Textschnellbausteine ausblenden');
INSERT INTO WordAddinParameter VALUES (1320, '2', 'Explorerbar Gruppe Formatierungen (0 aus, 1 an, 2 ausgeklappt)');
INSERT INTO WordAddinParameter VALUES (1330, '2', 'Explorerbar Gruppe Hilfsfunktionen');
INSERT INTO WordAddinParameter VALUES (1340, '2', 'Explorerbar Gruppe Foto Dokumentation');
INSERT INTO WordAddinParameter VALUES (1350, '2', 'Explorerbar Gruppe Word');
INSERT INTO WordAddinParameter VALUES (1360, '2', 'Explorerbar Gruppe Excel');
INSERT INTO WordAddinParameter VALUES (1390, '0', 'Thumbnail Checkbox ein');

INSERT INTO ExcelwerteEinfuegenParameter (TerminalNr, TabelleVerschieben, FensterOnToppos, DialogMinimieren, DialogNachEinfuegenBeenden, ExcelPasteFormat)
VALUES (1, '0', 0, 0, 1, 0);
