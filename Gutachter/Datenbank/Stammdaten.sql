-- Stammdaten der neuen Datenbank: die Parameter, die das Programm vom ersten Start an liest,
-- und der erste Mitarbeiter des Arbeitsplatzes 1 (der Assistent trägt dort den Namen ein).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2010, 2010, '19', 'Mehrwertsteuer in Prozent');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2025, 2025, '.docx', 'Dateiendung der Word-Dokumente');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2132, 2132, '30', 'Testzeit der Demoversion in Tagen');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2080, 2080, '3', 'Version der Textbausteine (0, 1, 2 oder 3)');
-- Erinnerung an die eingetragenen Termine (IParameter: 2 = ein/aus, 3 = Vorlauf in Stunden).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2, 2, '0', 'Erinnerung an Termine (1 = ein)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (3, 3, '2', 'Erinnerung: Stunden vor dem Termin');
INSERT INTO Owners1 (OwnerKey, Name, Visible) VALUES ('M1', 'Mitarbeiter 1', 1);
-- Die Unterordner, die jede Akte im Dokumentenordner bekommt (Dokumente/Temp/AblagePath.txt hält dieselbe Liste).
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (1, 'Angebot');
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (2, 'Bilder');
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (3, 'Feststellungen');
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (4, 'GutachtenDokument');
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (5, 'Rechnung');
INSERT INTO DokumentenAblagePath (Numbers, VerzeichnissText) VALUES (6, 'Serienbrief');
-- Die nächste Rechnungsnummer: Präfix und ein dreistelliger Zähler (NextRechnungsNrUtil).
INSERT INTO NextRechnungsNr (IDD, RechnungsNr, Numbers) VALUES (1, 'RE001', 1);
-- Briefkopf wählbar (2127) und die gewählte Vorlage je Funktion merken (2126), für die Word-Dokumente.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2126, 2126, '1', 'Vorlagenauswahl speichern');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2127, 2127, '1', 'Briefkopf kann ausgewählt werden');
-- Die Briefköpfe der Briefvorlagen (Vorlagen/Word/Briefkopf), am Arbeitsplatz 1.
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'Angebot', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'AuftragbestaetigungPrivat', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'AuftragbestätigungVersicherung', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'AuftragsbestaetigungGericht', 'Briefkopf', 0);
-- Die Arten eines Gutachtendokuments (die erste ohne Zusatz im Dateinamen).
INSERT INTO GutachtenTypen (Number, Art) VALUES (1, 'Hauptgutachten');
INSERT INTO GutachtenTypen (Number, Art) VALUES (2, 'Ergaenzung');
-- Gerichtsakte: die Honorargruppen werden mit Nummer und Sachgebiet angezeigt (2086 = 0, Deutschland),
-- und die Verfahrensarten.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2086, 2086, '0', 'Honorartabelle: 0 Deutschland, 1 Österreich, 2 nur Sachgebiet');
INSERT INTO VerfahrensTyp (IDD, TypNr, TypText) VALUES (1, '1', 'Selbständiges Beweisverfahren');
INSERT INTO VerfahrensTyp (IDD, TypNr, TypText) VALUES (2, '2', 'Rechtsstreit');
-- Die Anreden der globalen Adressdatenbank.
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (1, 'Herr');
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (2, 'Frau');
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (3, 'Firma');
-- Die Einleitungen, die "Fragen zum Gutachten" und "Fragen beantworten" mit ihrer Nummer ins Dokument schreiben.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2095, 2095, 'Frage', 'Einleitung einer Frage');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2096, 2096, 'Antwort zu Frage', 'Einleitung einer Antwort');
-- Die 16 Reiter von "Feststellungen erfassen": Bezeichnung, Platzhalter im Gutachten (# und Dateiname), Vorlage;
-- Reiter ohne Bezeichnung werden nicht angezeigt (Einstellungen, Stammdaten).
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (1, '1', 'Feststellungen', '#Feststellungen', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (2, '2', 'Beurteilung', '#Beurteilung', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (3, '3', 'Zusammenfassung', '#Zusammenfassung', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (4, '4', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (5, '5', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (6, '6', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (7, '7', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (8, '8', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (9, '9', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (10, '10', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (11, '11', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (12, '12', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (13, '13', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (14, '14', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (15, '15', '', '', 'Feststellungen', '');
INSERT INTO DatenFeststellungenReiterBezeichnung (IDD, TabNummer, BezeichnungReiter, Platzhalter, VorlageDateiname, Kommentar) VALUES (16, '16', '', '', 'Feststellungen', '');
-- Die Fotodokumentation des Arbeitsplatzes 1: ein Bild je Tabelle, lange Kante 13 cm, 220 dpi, Qualität 89,
-- Nummer und Beschreibung unter dem Bild; der zuletzt gewählte Bilderordner.
INSERT INTO BildDokumentationsParameter (Number, TerminaID, TableTyp, AnzahlLeerzeichenZwischen2Bildern, LangeKante, RahmenStaerke, TabelleNachRechtsSchieben, DPI, Quality, SeitenUmbruchNachXBildern, BildNummerierunginBold, DateinameAusgeben, VortextDateiname, AufnahmeDatumAusgeben, VortextAufnahmeDatum, FotoNrBeschreibung, BilderAufGleicheHoehe, BeschreibungAusgeben, FelderAktualisieren) VALUES (1, 1, 0, 2, 13, 1, 0, 220, 89, 0, 1, 0, 'Datei: ', 0, 'Aufnahme vom ', 'Bild', 0, 1, 0);
INSERT INTO BildDokumentationLetzterPath (TerminalID, LetzterPath) VALUES (1, '');
-- Zeiterfassung: die Tätigkeiten mit ihren Rechnungsgruppen nach JVEG, die Auswertung zeigt die
-- Zeiten der gewählten Akte (2144 = 2), und die Kosten gehen in den Kostenstand der Akte (2167 = 1).
INSERT INTO TaetigkeitenRechnungsGruppe (Sortierung, JVEG_RechnungsPosition, RechnungGruppe, RechnungsText) VALUES (1, 1, 'Aktenstudium', 'Aktenstudium und Vorbereitung');
INSERT INTO TaetigkeitenRechnungsGruppe (Sortierung, JVEG_RechnungsPosition, RechnungGruppe, RechnungsText) VALUES (2, 2, 'Ladung Ortstermin', 'Ladung zum Ortstermin');
INSERT INTO TaetigkeitenRechnungsGruppe (Sortierung, JVEG_RechnungsPosition, RechnungGruppe, RechnungsText) VALUES (3, 3, 'Durchführung Ortstermin', 'Ortstermin mit Fahrzeit');
INSERT INTO TaetigkeitenRechnungsGruppe (Sortierung, JVEG_RechnungsPosition, RechnungGruppe, RechnungsText) VALUES (4, 4, 'Gutachten erstellen', 'Ausarbeitung des Gutachtens');
INSERT INTO TaetigkeitenRechnungsGruppe (Sortierung, JVEG_RechnungsPosition, RechnungGruppe, RechnungsText) VALUES (5, 5, 'Sonstiges', 'Sonstiges');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (1, 'Aktenstudium', 'Aktenstudium');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (2, 'Ladung zum Ortstermin', 'Ladung Ortstermin');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (3, 'Ortstermin', 'Durchführung Ortstermin');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (4, 'Fahrzeit', 'Durchführung Ortstermin');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (5, 'Gutachten schreiben', 'Gutachten erstellen');
INSERT INTO Taetigkeiten (Sortierung, Taetigkeit, RechnungGruppe) VALUES (6, 'Telefonat', 'Sonstiges');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2144, 2144, '2', 'Zeiten auswerten: 1 alle Einträge, 2 die der gewählten Akte');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2167, 2167, '1', 'Kostenkontrolle: Zeiten und Auslagen in den Kostenstand der Akte');
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'LeistungsNachweis', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'LeistungsNachweisStartUndEndeZeit', 'Briefkopf', 0);
-- Auslagen: die Rechnungsgruppen nach JVEG (die Rechnung ordnet die Auslagen über sie zu) und erste
-- Auslagen der Stammdaten, mit Beträgen in deutscher Schreibweise; der Auslagennachweis mit Briefkopf.
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (1, 'Hilfskräfte');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (2, 'Sonstige Hilfaufwendungen');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (3, 'Fahrt Ortstermin');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (4, 'Tagegeld 8-14 h');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (5, 'Tagegeld 14-24 h');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (6, 'Tagegeld 24 h');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (7, 'Digitalaufnahmen Original');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (8, 'Digitalaufnahmen Abzüge');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (9, 'Fotokopien bis 50 Stück');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (10, 'Fotokopien ab 50 Stück');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (11, 'Farb Fotokopien');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (12, 'Schreibkosten');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (13, 'Porto');
INSERT INTO AuslagenRechnungsGruppe (IDD, AuslagenRechnungsGruppe) VALUES (14, 'Sonstiges');
INSERT INTO AuslagenStammdaten (Sortierung, RechnungGruppe, RechnungsText, Einheit, PreisProEinheit) VALUES (1, 'Fahrt Ortstermin', 'Fahrtkosten zum Ortstermin', 'Km', '0,42');
INSERT INTO AuslagenStammdaten (Sortierung, RechnungGruppe, RechnungsText, Einheit, PreisProEinheit) VALUES (2, 'Digitalaufnahmen Original', 'Lichtbilder', 'Stück', '2,00');
INSERT INTO AuslagenStammdaten (Sortierung, RechnungGruppe, RechnungsText, Einheit, PreisProEinheit) VALUES (3, 'Fotokopien bis 50 Stück', 'Kopien', 'Stück', '0,50');
INSERT INTO AuslagenStammdaten (Sortierung, RechnungGruppe, RechnungsText, Einheit, PreisProEinheit) VALUES (4, 'Porto', 'Porto', 'Stück', '0,85');
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'KostenNachweis', 'Briefkopf', 0);
-- Die Platzhalter der Vorlagen mit Bemerkung (Extras -> Platzhalter Dialog).
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (1, '$Datum', 'Datum des Dokuments (heute)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (2, '$GutachtenNr', 'Gutachtennummer der Akte');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (3, '$Aktenzeichen', 'Aktenzeichen der Akte');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (4, '$Sache', 'Sache (Bezeichnung der Akte)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (5, '$Adresse', 'Anschrift des Empfängers, mehrzeilig');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (6, '$Anrede', 'Briefanrede des Empfängers');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (7, '$GutName', 'Name des Sachverständigen (Parameter 2016)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (8, '$GutStrasse', 'Straße des Sachverständigen (Parameter 2017)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (9, '$GutPlzStadt', 'Plz und Ort des Sachverständigen (Parameter 2018)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (10, '$GutStadt', 'Ort des Sachverständigen');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (11, '$GutTel', 'Telefon des Sachverständigen (Parameter 2019)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (12, '$GutEMail', 'E-Mail des Sachverständigen (Parameter 2021)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (13, '$NameBank', 'Name der aktiven Bank (Parameter 2013)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (14, '$IBAN', 'IBAN der aktiven Bank (Parameter 2014)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (15, '$BIC', 'BIC der aktiven Bank (Parameter 2015)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (16, '$W', 'Währungszeichen');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (17, '$GerLang', 'Gericht, lange Bezeichnung');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (18, '$GerKurz', 'Gericht, kurze Bezeichnung');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (19, '$GerRichterName', 'Name des Richters');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (20, '$GerFertigstellung', 'Fertigstellung des Gerichtsgutachtens');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (21, '$GutAuf', 'Gutachterauftrag vom (Gericht)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (22, '$AktEin', 'Akteneingang');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (23, '$BewBesch', 'Beweisbeschluss vom');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (24, '$OrtTermDat', 'Datum des Ortstermins');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (25, '$OrtTermZeit', 'Uhrzeit des Ortstermins');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (26, '$Ortstermin', 'Text zum Ortstermin');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (27, '$BesichtObj', 'Besichtigungsobjekt');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (28, '$Honorar', 'Honorar pro Stunde');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (29, '$HonGrupp', 'Honorargruppe');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (30, '$Sachgeb', 'Sachgebiet');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (31, '$Vorschuss', 'Kostenvorschuss');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (32, '$PrAufVon', 'Auftrag vom (Privatgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (33, '$PrBesichObj', 'Besichtigungsobjekt (Privatgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (34, '$PrFertigstellung', 'Fertigstellung des Privatgutachtens');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (35, '$PrGutStKost', 'Stundensatz (Privatgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (36, '$ZweckDesGutachtens', 'Zweck des Gutachtens');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (37, '$VSAuftragVom', 'Auftrag vom (Versicherungsgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (38, '$VSSchadensNr', 'Schadensnummer der Versicherung');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (39, '$VSVersicherungsNummer', 'Versicherungsnummer');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (40, '$VSSchadensObjekt', 'Schadensobjekt');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (41, '$VSOrtsterminDatum', 'Datum des Ortstermins (Versicherungsgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (42, '$VSOrtsterminZeit', 'Uhrzeit des Ortstermins (Versicherungsgutachten)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (43, '$VSFertigstellung', 'Fertigstellung des Versicherungsgutachtens');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (44, '$Notizen', 'Aktennotiz der Akte');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (45, '$AngAn', 'Angebot: Anrede (Herr, Frau, Firma)');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (46, '$AngTitel', 'Angebot: Titel');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (47, '$AngVorname', 'Angebot: Vorname');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (48, '$AngName', 'Angebot: Name');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (49, '$AngStrasse', 'Angebot: Straße');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (50, '$AngPlz', 'Angebot: Plz');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (51, '$AngStadt', 'Angebot: Ort');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (52, '$AngBriefAnrede', 'Angebot: Briefanrede');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (53, '$AngIhrZeichen', 'Angebot: Ihr Zeichen');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (54, '$AngObjekt', 'Angebot: Objekt');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (55, '$AngZweckDesGutachten', 'Angebot: Zweck des Gutachtens');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (56, '$AngFragenZumGutachten', 'Angebot: Fragen zum Gutachten');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (57, '$AngKostenVon', 'Angebot: Kosten');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (58, '$AngVorschuss', 'Angebot: Vorschuss');
INSERT INTO Platzhalter (IDD, Platzhalter, Bemerkung) VALUES (59, '$AngZusatz', 'Angebot: Zusatztext');
-- Einstellungen, die unter "Stammdaten ändern" geändert werden: Bankverbindungen, Fotodokumentation,
-- Mehrwertsteuer, Honorarliste, Kundenerweiterung, Aktenstatus und Gebührentabelle.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2013, 2013, '', 'Aktive Bankverbindung: Name der Bank');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2014, 2014, '', 'Aktive Bankverbindung: IBAN');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2015, 2015, '', 'Aktive Bankverbindung: BIC');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2051, 2051, '', 'Bank 1: Name der Bank');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2052, 2052, '', 'Bank 1: IBAN');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2053, 2053, '', 'Bank 1: BIC');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2054, 2054, '', 'Bank 2: Name der Bank');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2055, 2055, '', 'Bank 2: IBAN');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2056, 2056, '', 'Bank 2: BIC');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2057, 2057, '', 'Bank 3: Name der Bank');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2058, 2058, '', 'Bank 3: IBAN');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2059, 2059, '', 'Bank 3: BIC');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2070, 2070, '8', 'Fotodokumentation: Bildhöhe in cm');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2071, 2071, '0', 'Fotodokumentation: Beschriftung 0 = unter dem Bild, 1 = rechts neben dem Bild');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2072, 2072, '0', 'Fotodokumentation: Bild verschieben');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2073, 2073, '0', 'Fotodokumentation: 0 = Bild ins Dokument einfügen, 1 = nur einen Verweis setzen');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2074, 2074, '1', 'Fotodokumentation: Leerzeilen zwischen den Fotos');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2077, 2077, '0', 'Keine Mehrwertsteuer berechnen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2121, 2121, '0', 'Kundenerweiterung: 0 = keine, 1 = DallelinCtrl, 2 = BrimezaCtrl mit Sachverständigen und Sachbearbeitern');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2131, 2131, '0', 'Aktenstatus verwenden (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2148, 2148, '1', 'Gebührentabelle verwenden (0 = nein)');
-- Die Honorargruppen nach JVEG (Stundensätze in Euro), als Sachgebiete der Honorarliste.
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (1, '1', 'Honorargruppe 1', 65, 1, 1);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (2, '2', 'Honorargruppe 2', 70, 1, 2);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (3, '3', 'Honorargruppe 3', 75, 1, 3);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (4, '4', 'Honorargruppe 4', 80, 1, 4);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (5, '5', 'Honorargruppe 5', 85, 1, 5);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (6, '6', 'Honorargruppe 6', 90, 1, 6);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (7, '7', 'Honorargruppe 7', 95, 1, 7);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (8, '8', 'Honorargruppe 8', 100, 1, 8);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (9, '9', 'Honorargruppe 9', 105, 1, 9);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (10, '10', 'Honorargruppe 10', 110, 1, 10);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (11, '11', 'Honorargruppe 11', 115, 1, 11);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (12, '12', 'Honorargruppe 12', 120, 1, 12);
INSERT INTO HonorarTabelle (ID, SachgebietsNr, Sachgebiet, Kosten, Aktivieren, HonorarGruppe) VALUES (13, '13', 'Honorargruppe 13', 125, 1, 13);
-- Das Tagegeld für Reisen (Verpflegungspauschalen).
INSERT INTO ReiseKostenTabelle (Nummer, Text, Reisekosten) VALUES (1, 'Abwesenheit mehr als 8 Stunden', '14,00');
INSERT INTO ReiseKostenTabelle (Nummer, Text, Reisekosten) VALUES (2, 'Abwesenheit 24 Stunden', '28,00');
INSERT INTO ReiseKostenTabelle (Nummer, Text, Reisekosten) VALUES (3, 'An- und Abreisetag', '14,00');
-- Zehn Aktenstatus ohne Text; unter "Aktenstatus" bekommen sie Text und Farbe.
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (1, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (2, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (3, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (4, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (5, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (6, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (7, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (8, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (9, '', -1, 0);
INSERT INTO AktenStatus (Status, StatusText, StatusFarbe, NichtAnzeigen) VALUES (10, '', -1, 0);
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2221, 2221, '0;', 'Programmfunktionen: Passwortschutz, "1;passwort" = ein');
-- Die Programmfunktionen der Arbeitsplätze 1 bis 9: jede Stelle "1" schaltet die Funktion mit dieser Nummer ein.
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (1, 1, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 1');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (2, 2, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 2');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (3, 3, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 3');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (4, 4, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 4');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (5, 5, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 5');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (6, 6, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 6');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (7, 7, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 7');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (8, 8, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 8');
INSERT INTO ProgrammFunktionen (IDD, TerminalID, ProgrammFunktion, Kommentar) VALUES (9, 9, '1111111111111111111111111111111111111111111111111111111111', 'Arbeitsplatz 9');
-- Die einzeln eingestellten Datenpfade (Gutachter.exe.config DatenPathEinzelnEinstellen = 1): 1 Vorlagen, 2 Dokumente, 3 Angebote, 4 Temp.
INSERT INTO DatenPfade (IDD, PathTyp, VerzeichnisPath, Kommentar) VALUES (1, 1, '', 'Vorlagen');
INSERT INTO DatenPfade (IDD, PathTyp, VerzeichnisPath, Kommentar) VALUES (2, 2, '', 'Dokumente');
INSERT INTO DatenPfade (IDD, PathTyp, VerzeichnisPath, Kommentar) VALUES (3, 3, '', 'Angebote');
INSERT INTO DatenPfade (IDD, PathTyp, VerzeichnisPath, Kommentar) VALUES (4, 4, '', 'Temp');
-- Rechnungen: eigene Rechnungsnummern (2030 = 1, nicht die Gutachtennummer), die Sätze der JVEG-Rechnung
-- (km-Geld Gericht 2104 und privat 2004, Gemeinkosten der Hilfskräfte in % 2022 und ihr Stundenlohn 2215,
-- Porto 2216, Schreibkosten je angefangene 1000 Anschläge 2207, Kopien und Ausdrucke schwarzweiß 2172-2174 und
-- farbig 2176-2178: bis 50 Stück, ab dem 51., größer DIN A3), Mehrwertsteuer berechnen (2077 = 0), Rechnung
-- nach Positionen mit Positionsspalte (2208 = 0).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2030, 2030, '1', 'Rechnungsnummer: 1 eigene Nummer, sonst die Gutachtennummer');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2104, 2104, '0,42', 'Fahrtkosten je km (Gericht)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2004, 2004, '0,50', 'Fahrtkosten je km (privat)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2022, 2022, '15', 'Gemeinkosten der Hilfskräfte in Prozent');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2215, 2215, '20,00', 'Stundenlohn der Hilfskräfte');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2216, 2216, '0,00', 'Porto (Gericht)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2207, 2207, '0,90', 'Schreibkosten je angefangene 1000 Anschläge');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2172, 2172, '0,50', 'Kopie schwarzweiß bis 50 Stück');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2173, 2173, '0,15', 'Kopie schwarzweiß ab dem 51. Stück');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2174, 2174, '3,00', 'Kopie schwarzweiß größer DIN A3');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2176, 2176, '1,00', 'Kopie farbig bis 50 Stück');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2177, 2177, '0,30', 'Kopie farbig ab dem 51. Stück');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2178, 2178, '6,00', 'Kopie farbig größer DIN A3');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2208, 2208, '0', 'Rechnung nach Positionen: 0 mit Positionsspalte');
-- Die Texte der Auslagen in der JVEG-Rechnung (Gericht) und in der Rechnung an private Auftraggeber, je zwölf.
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (1, '1. Aufwendungen für Hilfskräfte (Stunden x Stundenlohn');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (2, '2. Sonstige Hilfsaufwendungen (gem. § 12 Abs. 1 Nr. 1)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (3, '3. Reisekosten für Ortsbesichtigung (gem. § 5 Abs. 2 S. 1)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (4, '4. Tagegeld (gem. § 6 Abs. 1)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (5, '5. Fotos (gem. § 12 Abs. 1 Nr. 2)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (6, '6. Kopien und Ausdrucke (gem. § 7 Abs. 2)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (7, '7. Schreibkosten für die Reinschrift des Gutachtens (gem. § 12 Abs. 1 Nr. 3)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (8, '8. Porto, Parken usw. (gem. § 7)');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (9, '9. Sonstiges');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (10, '10. Sonstiges');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (11, '11. Sonstiges');
INSERT INTO LiquidationTextGerichtlich (Nummer, Text) VALUES (12, '12. Sonstiges');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (1, '1. Aufwendungen für Hilfskräfte (Stunden x Stundenlohn');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (2, '2. Sonstige Hilfsaufwendungen');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (3, '3. Fahrtkosten');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (4, '4. Tagegeld');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (5, '5. Fotos');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (6, '6. Kopien und Ausdrucke');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (7, '7. Schreibkosten');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (8, '8. Porto, Telefon');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (9, '9. Sonstiges');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (10, '10. Sonstiges');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (11, '11. Sonstiges');
INSERT INTO LiquidationTextPrivat (Nummer, Text) VALUES (12, '12. Sonstiges');
-- Die Auswahl der zehn Zeilen des Zeitaufwands (Texte mit ; getrennt, vorgewählt der n-te; 0 keiner).
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (1, '1', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 1);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (2, '2', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 2);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (3, '3', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 3);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (4, '4', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 4);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (5, '5', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 5);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (6, '6', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 0);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (7, '7', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 0);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (8, '8', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 0);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (9, '9', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 0);
INSERT INTO JVEG2013_AufwendungenComboValue (IDD, TextNummer, ComboText, DefaultSelect) VALUES (10, '10', 'Aktenstudium und Vorbereitung;Ladung zum Ortstermin;Ortstermin mit Fahrzeit;Ausarbeitung des Gutachtens;Diktat und Durchsicht', 0);
-- Die Briefköpfe der Rechnungen und des Jahresberichts.
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'RechnungGericht', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'RechnungPrivat', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'RechnungVersicherung', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'RechnungNachPositionen', 'Briefkopf', 0);
INSERT INTO BriefkopfVorlage (TerminalNr, Dokument, Briefkopf, KeinBriefkopfVerwenden) VALUES ('1', 'JahresBerichtKammer', 'Briefkopf', 0);
-- Zahlungsziel der Rechnungen in Tagen (Platzhalter $ZahlBis).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2028, 2028, '14', 'Zahlungsziel in Tagen');
-- Die übrigen Parameter, die das Programm liest und nicht selbst anlegt, damit "Parameter ändern" sie anbietet.
-- Jeder Wert wirkt wie ein fehlender Eintrag; Ordner und Texte sind leer. Die IDs 0 und 1 lesen mehrere Stellen
-- (valParameter, IParameter.ParameterTypen, ParameterDB), deshalb sind sie leer.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (0, 0, '', 'Rechnungsnummer von Hand eingeben (1 = ja); 0 = automatisch, schaltet aber auch den Kalender aus und fragt die Startnummer der Gutachten ab');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (1, 1, '', 'Gutachtennummer: 0 = Nummer vor Jahr (00724), sonst Jahr-Nummer (24-007); 1 = keine Termine in den Kalender');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2001, 2001, '', 'Privatgutachten: Kostenvorschuss beim schriftlichen Gutachten');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2002, 2002, '', 'Privatgutachten: Kostenvorschuss beim mündlichen Gutachten');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2003, 2003, '', 'Privatgutachten: Stundensatz');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2011, 2011, '', 'Steuer-ID des Sachverständigen ($SteuerID)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2012, 2012, '', 'Umsatzsteuer-ID des Sachverständigen ($UmsSteuerID)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2026, 2026, '0', 'Outlook: 0 = kein Outlook, 1 = Termin in Outlook eintragen (angehakt), 2 = nicht angehakt');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2029, 2029, '0', 'Gutachtennummer von Hand eingeben (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2031, 2031, '15', 'Jahresbericht: Akten einbeziehen, Summe aus 1 Gericht, 2 privat schriftlich, 4 privat mündlich, 8 Versicherung');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2033, 2033, '0', 'Wartedialog beim Erstellen der Word-Dokumente abschalten (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2034, 2034, '', 'Unerlaubte Zeichen in Adressen');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2078, 2078, '1', 'Fehler beim Suchen von Word: 0 = anzeigen, sonst nur ins Log');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2079, 2079, '', 'Ordner von FixFoto');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2081, 2081, '0', 'Bilder anzeigen: 1 = neue Methode, sonst die alte');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2088, 2088, '0', 'Adressen übernehmen: gespeichertes Layout der Liste wiederherstellen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2090, 2090, '0', 'Termin bei der Ladung nicht zwingend eingeben (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2099, 2099, '0', 'Rechtschreibprüfung (1 = ein)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2105, 2105, '0', 'Gerichtsakte: Name des Richters eingeben (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2106, 2106, '0', 'Gerichtsakte: Kostenvorschuss eingeben (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2107, 2107, '0', 'Terminüberwachung: Fertigstellungstermin in den Akten (1 = ein)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2109, 2109, '', 'Terminüberwachung: Aktenstatus, die überwacht werden');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2112, 2112, '', 'Web-Adresse des Sachverständigen ($GutWeb)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2115, 2115, '', 'Währung (leer = €)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2116, 2116, '', 'Bezeichnung des Experten (leer = Sachverständiger)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2117, 2117, '', 'Unterzeichnender Experte (leer = der Unterzeichnende als Sachverständiger)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2123, 2123, '0', 'Dokumentname: Gutachtennummer voranstellen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2124, 2124, '0', 'Dokumentname: Name des Empfängers anhängen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2125, 2125, '0', 'Vor dem Überschreiben eines Dokuments nachfragen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2128, 2128, '0', 'Briefkopf kopieren: Option 0, 1 oder 2');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2134, 2134, '0', 'Dokumentenordner: 1 = je Jahr, 2 = je Jahr und Quartal');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2135, 2135, '0', 'Versicherungsnehmer anzeigen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2136, 2136, '0', 'Anzahl der Stellen der Vorwahl, die ins Fax übernommen werden');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2137, 2137, '0', 'Leerzeichen in der Gutachtennummer erlaubt (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2139, 2139, '0', 'Dokumentenpfad beim Start nicht prüfen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2143, 2143, '0', 'Dokumentbrowser: Menüpunkt PDF erstellen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2145, 2145, '0', 'Rechnung: Stunden auch außergerichtlich runden (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2146, 2146, '0', 'Anmeldung des Sachbearbeiters beim Start (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2151, 2151, '0', 'Serienbrief: 0 = Dokumente über die Dateizuordnung öffnen, 1 = Serienbrief, 2 = Seriendruck');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2152, 2152, '0', 'Datum im Dateinamen: 1 = hinter dem Namen, 2 = davor');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2153, 2153, '0', 'Serienbrief mit Excel verknüpfen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2154, 2154, '11111111', 'Verteiler: je Stelle 1/0 An, Titel, Zusatz, Straße, Plz und Ort, Fax, Status');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2156, 2156, '', 'Bezeichnung des Feldes Kategorie in den Aktenmasken');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2157, 2157, '0', 'Kategorie in den Aktenmasken anzeigen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2160, 2160, '', 'Version der Datenbank (leer = die des Programms)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2162, 2162, '80;90', 'Office-Viewer: Breite;Höhe in Prozent (30 bis 100)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2163, 2163, '0', 'Dokumente im Office-Viewer bearbeiten (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2169, 2169, '0', 'Akteninfo (1 = ein)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2181, 2181, '1', 'Hinweis nach dem Import: Auslagen manuell eintragen (0 = anzeigen)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2184, 2184, '0', 'Akte geändert am anzeigen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2188, 2188, '0', 'Zieldokument lokal erstellen und dann kopieren (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2189, 2189, '0', 'Beenden ohne Nachfrage (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2192, 2192, '1', 'Datenbank nach jedem Zugriff schließen (0 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2194, 2194, '', 'Ordner, in den die Datenbank beim Beenden gesichert wird');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2197, 2197, '0', 'Word-Dokumente mit Word-Interop erstellen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2198, 2198, '0', 'Platzhalter nach dem Einfügen der Feststellungen noch einmal ersetzen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2200, 2200, '0', 'Dokumentbrowser-Mail: Datum in den Betreff (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2201, 2201, '0', 'Dokumentbrowser-Mail: Gutachtennummer in den Betreff (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2202, 2202, '0', 'Dokumentbrowser-Mail: Aktenzeichen in den Betreff (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2203, 2203, '0', 'Dokumentbrowser-Mail: Sache in den Betreff (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2204, 2204, '0', 'Dokumentbrowser-Mail: Versicherungsnehmer in den Betreff (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2206, 2206, '0', 'Tätigkeitseingabe: freier Stundensatz wählbar (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2210, 2210, '0', 'Ordner der Akte: gespeicherte Ordnerbezeichnung statt Gutachtennummer (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2211, 2211, '0', 'Rechnung nach Positionen: eine Zeile je Abrechnungsgruppe (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2212, 2212, '0', 'Dateien nach der Auftragsanlage kopieren (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2214, 2214, '0', 'Rechnung: Vorschuss als Zahlungseingang buchen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2222, 2222, '0', 'Bildbeschreibung: 0 = EXIF, 1 = gespeicherte Beschreibung, 2 = EXIF, sonst gespeicherte');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2223, 2223, '0', 'Briefkopf über Syncfusion DocIO einfügen (1 = ja)');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2224, 2224, '1', 'Neue-Akte-Dialoge: 0 = Größe des Designers, sonst 1080x980');
-- Kundenerweiterung 2121 = 1 (DallelinCtrl): Beispiele der Listen, aus deren Kürzeln die Gutachtennummer entsteht.
INSERT INTO Niederlassung (IDD, Niederlassung, KuerzelNiederlassung) VALUES (1, 'Zentrale', 'ZE');
INSERT INTO ProjectArt (IDD, ProjectArt, KuerzelProjectArt) VALUES (1, 'Bauschaden', 'BS');
INSERT INTO ProjectArt (IDD, ProjectArt, KuerzelProjectArt) VALUES (2, 'Wertermittlung', 'WE');
INSERT INTO Wegen (IDD, Wegen, KuerzelWegen) VALUES (1, 'Feuchtigkeit', 'FE');
INSERT INTO Wegen (IDD, Wegen, KuerzelWegen) VALUES (2, 'Risse', 'RI');
INSERT INTO Sachbearbeiter (IDD, Sachbearbeiter, KuerzelSachbearbeiter) VALUES (1, 'Sachbearbeiter 1', 'SB1');
