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
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2077, 2077, '0', 'Keine Mehrwertsteuer berechnen (1)');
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
