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
-- Gerichtsakte: die Honorargruppen werden mit Nummer und Sachgebiet angezeigt (2086 = 0, Deutschland);
-- Beispiele von Sachgebieten nach JVEG 2013, unter Einstellungen zu pflegen, und die Verfahrensarten.
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2086, 2086, '0', 'Honorartabelle: 0 Deutschland, 1 Österreich, 2 nur Sachgebiet');
INSERT INTO HonorarTabelle (ID, HonorarGruppe, SachgebietsNr, Sachgebiet, Kosten, Aktivieren) VALUES (1, 4, '4.1', 'Bauwesen - Planung', 80, 1);
INSERT INTO HonorarTabelle (ID, HonorarGruppe, SachgebietsNr, Sachgebiet, Kosten, Aktivieren) VALUES (2, 2, '4.2', 'Bauwesen - handwerklich-technische Ausführung', 70, 1);
INSERT INTO HonorarTabelle (ID, HonorarGruppe, SachgebietsNr, Sachgebiet, Kosten, Aktivieren) VALUES (3, 5, '4.3', 'Bauwesen - Schadensfeststellung, -ursachenermittlung und -bewertung', 85, 1);
INSERT INTO VerfahrensTyp (IDD, TypNr, TypText) VALUES (1, '1', 'Selbständiges Beweisverfahren');
INSERT INTO VerfahrensTyp (IDD, TypNr, TypText) VALUES (2, '2', 'Rechtsstreit');
-- Die Anreden der globalen Adressdatenbank.
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (1, 'Herr');
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (2, 'Frau');
INSERT INTO AdressenGlobalAnrede (Nummer, EintragAuswahlAnrede) VALUES (3, 'Firma');
