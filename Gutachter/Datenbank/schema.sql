-- Tables of GutachterDBV60.mdb that the OleDb SQL or the linq2db models (DataModels) use and
-- that no persistent (XPO) class creates. The seed database is built from the persistent classes plus
-- this file (SeedDatabase).

CREATE TABLE IF NOT EXISTS "CloudDriveInfo" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "TerminalNr" INTEGER,
  "Prioritaet" INTEGER,
  "Filename" TEXT,
  "Benutzer" TEXT
);

CREATE TABLE IF NOT EXISTS "DATPlatzhalterValues" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "GutachtenID" VARCHAR(16),
  "Platzhalter" VARCHAR(128),
  "PlatzhalterWert" TEXT
);

CREATE TABLE IF NOT EXISTS "AdressenGlobal" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Name" TEXT,
  "Vorname" TEXT,
  "Firma" TEXT,
  "Position" TEXT,
  "Anrede" TEXT,
  "Title" TEXT,
  "BriefAnrede" TEXT,
  "SpeichernUnter" TEXT,
  "Email1" TEXT,
  "Email2" TEXT,
  "Webseite" TEXT,
  "TelefonPrivat" TEXT,
  "MobilTelefon" TEXT,
  "TelefonGeschaeftlich" TEXT,
  "FaxGeschaeftlich" TEXT,
  "Strasse" TEXT,
  "Plz" TEXT,
  "Stadt" TEXT,
  "Land" TEXT,
  "VAT" TEXT,
  "KundenNr" TEXT,
  "Bemerkung" TEXT,
  "PostAnschriftVerwenden" INTEGER,
  "PostAnschrift" TEXT
);

CREATE TABLE IF NOT EXISTS "AdressenGlobalAnrede" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Nummer" INTEGER,
  "EintragAuswahlAnrede" TEXT
);

CREATE TABLE IF NOT EXISTS "AuftragsAnlageDateiKopie" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Number" INTEGER,
  "SourceFile" TEXT,
  "DestinationFile" TEXT
);

CREATE TABLE IF NOT EXISTS "Login" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "LoginName" TEXT,
  "Passwort" TEXT,
  "PasswortAbfragen" BIT,
  "Kürzel" TEXT,
  "Telefon" TEXT,
  "Fax" TEXT,
  "EMail" TEXT,
  "TerminalNr" TEXT
);

CREATE TABLE IF NOT EXISTS "Niederlassung" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Niederlassung" TEXT,
  "KuerzelNiederlassung" TEXT
);

CREATE TABLE IF NOT EXISTS "Owners1" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners2" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners3" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners4" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners5" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners6" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners7" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners8" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "Owners9" (
  "OwnerKey" TEXT PRIMARY KEY,
  "AllProperties" BLOB,
  "Name" TEXT,
  "Visible" BIT
);

CREATE TABLE IF NOT EXISTS "EmpfaengerListe" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "GutachtenID" VARCHAR(9),
  "Rolle" TEXT,
  "Empfaenger" BIT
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

CREATE TABLE IF NOT EXISTS "JVEG2013_AufwendungenComboValue_JVEG2004" (
  "IDD" INTEGER PRIMARY KEY,
  "TextNummer" TEXT,
  "ComboText" TEXT,
  "DefaultSelect" INTEGER
);

CREATE TABLE IF NOT EXISTS "KostenVorschussErhoehen" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "GutachtenID" TEXT,
  "Sache" TEXT,
  "VorschussGericht" TEXT,
  "MehrKosten" TEXT,
  "Begruendung" TEXT
);

CREATE TABLE IF NOT EXISTS "RolleParameter" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Typ" VARCHAR(255),
  "AdresseNr" INTEGER,
  "Rolle" VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS "TextbausteinGruppen" (
  "IDD" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Number" INTEGER,
  "Gruppentext" VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS "VerzeichnisVorlagen" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "Typ" INTEGER,
  "VerzeichnisPathVorlagen" VARCHAR(255)
);

-- GerichtsAdressDatenPool is also a persistent class, but DlgGlobaleGerichtsAdresseBearbeiten reads its
-- rows by column position, so the table stands in the column order of the Access table (the linq2db model).
DROP TABLE IF EXISTS "GerichtsAdressDatenPool";
CREATE TABLE "GerichtsAdressDatenPool" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "GerichtAnschrift1" VARCHAR(128),
  "GerichtAnschrift2" VARCHAR(128),
  "GerichtAnschrift3" VARCHAR(128),
  "Strasse" VARCHAR(32),
  "Plz" VARCHAR(9),
  "Stadt" VARCHAR(64),
  "Postfach" VARCHAR(128),
  "Telefon" VARCHAR(32),
  "Fax" VARCHAR(32),
  "BezeichnungGericht" VARCHAR(64),
  "KurzBezeichnungGericht" VARCHAR(64),
  "EMail1" VARCHAR(255),
  "EMail2" VARCHAR(255),
  "EMail3" VARCHAR(255)
);

-- GutachtenIDs is also a persistent class, but the journal (GutachtenUebersichtCtrl) reads the case number and the
-- subject of its rows by column position, so the table stands in the column order of the Access table (the linq2db model).
DROP TABLE IF EXISTS "GutachtenIDs";
CREATE TABLE "GutachtenIDs" (
  "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
  "abgeschlossen" VARCHAR(32),
  "Nummer" INTEGER,
  "Jahr" INTEGER,
  "GutachtenID" VARCHAR(128),
  "Auftraggeber" TEXT,
  "Aktenzeichen" TEXT,
  "Sache" TEXT,
  "GutachtenTyp" INTEGER,
  "GutachtenArt" TEXT,
  "Datum" DATETIME,
  "Fertigstellung" DATETIME,
  "Sachbearbeiter" TEXT,
  "Niederlassung" TEXT,
  "Wegen" VARCHAR(100),
  "KS1" VARCHAR(100),
  "KS2" VARCHAR(100),
  "KS3" VARCHAR(100),
  "Status" TEXT,
  "BemerkungKammer" TEXT,
  "Versicherungsnehmer" TEXT,
  "AktenInfo" TEXT,
  "Sachverstaendiger" TEXT,
  "KostenVorschuss" TEXT,
  "KostenStand" TEXT,
  "Kategorie" TEXT,
  "NichtAnzeigen" BIT,
  "Geändert" DATETIME,
  "AktenNummer" BIGINT,
  "Besichtigungsort" TEXT,
  "DatumKunde1" DATETIME,
  "DatumKunde2" DATETIME,
  "DatumKunde3" DATETIME,
  "StringKunde1" VARCHAR(128),
  "StringKunde2" VARCHAR(128),
  "StringKunde3" VARCHAR(128),
  "KammerStartAuftrag" DATETIME,
  "KammerEndeAuftrag" DATETIME,
  "KammerBerichtAusschliessen" BIT,
  "DokumentenOrdnerBezeichnung" TEXT
);
