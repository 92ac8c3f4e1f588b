-- Stammdaten der neuen Datenbank: die Parameter, die das Programm vom ersten Start an liest,
-- und der erste Mitarbeiter des Arbeitsplatzes 1 (der Assistent trägt dort den Namen ein).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2010, 2010, '19', 'Mehrwertsteuer in Prozent');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2025, 2025, '.docx', 'Dateiendung der Word-Dokumente');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2132, 2132, '30', 'Testzeit der Demoversion in Tagen');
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
