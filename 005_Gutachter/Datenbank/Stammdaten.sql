-- Stammdaten der neuen Datenbank: die Parameter, die das Programm vom ersten Start an liest,
-- und der erste Mitarbeiter des Arbeitsplatzes 1 (der Assistent trägt dort den Namen ein).
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2010, 2010, '19', 'Mehrwertsteuer in Prozent');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2025, 2025, '.docx', 'Dateiendung der Word-Dokumente');
INSERT INTO Parameter (Nummer, ParameterID, Wert, Bemerkung) VALUES (2132, 2132, '30', 'Testzeit der Demoversion in Tagen');
INSERT INTO Owners1 (OwnerKey, Name, Visible) VALUES ('M1', 'Mitarbeiter 1', 1);
