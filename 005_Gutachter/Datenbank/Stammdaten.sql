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
INSERT INTO NextRechnungsNr (IDD, RechnungsNr, Numbers) VALUES (1, 'RE000', 1);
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
