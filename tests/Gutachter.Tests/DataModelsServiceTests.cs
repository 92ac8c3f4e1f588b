/*
 * Checks the DataModels services against a fresh database of the type passed to TestDatabase. Each
 * test seeds rows straight through TestDatabase.Open, then calls only the service, which takes no
 * connection, and asserts on what it reads back. Rows with other keys are seeded beside the
 * target, so a write or read that touches the wrong row shows up. Keys with no row must give an
 * empty string, null or an empty collection, depending on the service, and must not throw.
 */
using System.Linq;
using DataModels;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation.DatInterface;
using DraroNia.DatabaseOperation.ExcelTabelleEinfuegen;
using DraroNia.DatabaseOperation.GutachtenIDs;
using DraroNia.DatabaseOperation.WordAddinParamter;
using LinqToDB;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>The DataModels services as the add-in and the main program call them.</summary>
    public class DataModelsServiceTests
    {
        [Fact]
        public void AddInParameterIsWrittenAndReadBack()
        {
            // The add-in opens its own SQLite database GutachterDBV28.db3.
            using (var t = new TestDatabase(enumDatabaseTyp.SQLite).With<WordAddinParameter>())
            {
                // The one seeded row is expected to be parameter 1: WriteParameter must return 1,
                // and the value alt must be overwritten.
                using (var db = t.Open()) db.Insert(new WordAddinParameter { ParameterWert = "alt", Kommentar = "FixFoto" });
                var boundary = new WordAddInParameterBoundary();

                Assert.Equal(1, boundary.WriteParameter(1, @"C:\FixFoto\FixFoto.exe"));
                Assert.Equal(@"C:\FixFoto\FixFoto.exe", boundary.GetParameter(1));
                // Parameter 2 has no row, so the read gives an empty string rather than null.
                Assert.Equal("", boundary.GetParameter(2));
                // The service must have used a database file of this name inside the test folder.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(t.Folder, "GutachterDBV28.db3")));
            }
        }

        [Fact]
        public void ExcelInsertOptionsOfTheTerminalAreUpdated()
        {
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess).With<ExcelwerteEinfuegenParameter>())
            {
                using (var db = t.Open())
                {
                    db.Insert(new ExcelwerteEinfuegenParameter { TerminalNr = 1, TabelleVerschieben = "Nein", ExcelPasteFormat = 1 });
                    // A second terminal holds the same values, so the last checks can show that
                    // writing terminal 2 leaves terminal 1 at paste format 1.
                    db.Insert(new ExcelwerteEinfuegenParameter { TerminalNr = 2, TabelleVerschieben = "Nein", ExcelPasteFormat = 1 });
                }
                var boundary = new ExcelNameBereichEinfuegenParameter();
                // Read, change, write back: the object fetched for terminal 2 carries the changes
                // into WriteExceltabellenEinfuegenParameter.
                var para = boundary.GetExcelEinfuegenParameter(2);
                para.ExcelPasteFormat = 3;
                para.TabelleVerschieben = "Ja";
                // DialogMinimieren was not set in the seed, so the write must also fill a column
                // that started empty.
                para.DialogMinimieren = 1;

                boundary.WriteExceltabellenEinfuegenParameter(2, para);

                var terminal2 = boundary.GetExcelEinfuegenParameter(2);
                Assert.Equal((short?)3, terminal2.ExcelPasteFormat);
                Assert.Equal("Ja", terminal2.TabelleVerschieben);
                Assert.Equal((short?)1, terminal2.DialogMinimieren);
                Assert.Equal((short?)1, boundary.GetExcelEinfuegenParameter(1).ExcelPasteFormat);
                // Terminal 3 has no row, and this service gives null for it, not an empty object.
                Assert.Null(boundary.GetExcelEinfuegenParameter(3));
            }
        }

        [Fact]
        public void CaseFolderNameIsWrittenAndReadForTheCase()
        {
            // The main program opens GutachterDBV60.mdb through the Access branch.
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess).With<GutachtenID>())
            {
                using (var db = t.Open())
                {
                    db.Insert(new GutachtenID { GutachtenID_Column = "G-2026-01", DokumentenOrdnerBezeichnung = "G-2026-01" });
                    // Both cases start with a folder name equal to their ID, so only the write can
                    // make them differ.
                    db.Insert(new GutachtenID { GutachtenID_Column = "G-2026-02", DokumentenOrdnerBezeichnung = "G-2026-02" });
                }

                GutachtenIDsOP.WriteGutachtenIDsOrdnerBezeichnung("G-2026-02", "G-2026-02 Mueller Dach");

                Assert.Equal("G-2026-02 Mueller Dach", GutachtenIDsOP.ReadGutachtenIDsOrdnerBezeichnung("G-2026-02"));
                Assert.Equal("G-2026-01", GutachtenIDsOP.ReadGutachtenIDsOrdnerBezeichnung("G-2026-01"));
                // An unknown case ID reads as an empty string.
                Assert.Equal("", GutachtenIDsOP.ReadGutachtenIDsOrdnerBezeichnung("G-2026-99"));
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(t.Folder, "GutachterDBV60.mdb")));
            }
        }

        [Fact]
        public void DatPlaceholdersOfOneCaseAreRead()
        {
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess).With<DATPlatzhalterValue>())
            {
                using (var db = t.Open())
                {
                    db.Insert(new DATPlatzhalterValue { GutachtenID = "G-1", Platzhalter = "$Kennzeichen$", PlatzhalterWert = "M-AB 123" });
                    db.Insert(new DATPlatzhalterValue { GutachtenID = "G-1", Platzhalter = "$Hersteller$", PlatzhalterWert = "VW" });
                    // This G-2 row must not appear in the result for G-1.
                    db.Insert(new DATPlatzhalterValue { GutachtenID = "G-2", Platzhalter = "$Hersteller$", PlatzhalterWert = "BMW" });
                }

                var werte = ReadDatPlatzhalter.GetDatPlatzhalter("G-1");

                // The values are sorted before comparing, so the service's row order is not part
                // of what is checked.
                Assert.Equal(new[] { "$Hersteller$=VW", "$Kennzeichen$=M-AB 123" },
                    werte.Select(w => w.Platzhalter + "=" + w.PlatzhalterWert).OrderBy(s => s).ToArray());
                // A case with no placeholders gives an empty collection, not null.
                Assert.Empty(ReadDatPlatzhalter.GetDatPlatzhalter("G-3"));
            }
        }
    }
}
