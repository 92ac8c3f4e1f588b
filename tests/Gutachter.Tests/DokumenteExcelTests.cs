/*
 * Creates an .xlsx with ClosedXML that holds a single-cell named range and a multi-cell named
 * range, then reads it back through ExcelFunktionen. The workbook is saved and disposed before
 * OpenExcelfile reads the file. The test checks the sheet, the cell value and the table flag of
 * each name. Each test instance uses its own temporary folder, and Dispose removes that folder
 * again.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using LormeTia.Excel;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>Named ranges read from an .xlsx through LormeTia's ExcelFunktionen, as the Word add-in inserts them.</summary>
    public class DokumenteExcelTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID gives every test a folder of its
        /// own.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "gmxlsx-" + Guid.NewGuid().ToString("N"));

        public DokumenteExcelTests() { Directory.CreateDirectory(folder); }

        public void Dispose() { try { Directory.Delete(folder, true); } catch (IOException) { } }

        [Fact]
        public void ErstelleAlleNameAusNamensManager_ReadsTheNamedRanges()
        {
            string file = Path.Combine(folder, "kosten.xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Kosten");
                ws.Cell("B2").Value = "Ortstermin Hamburg";
                ws.Range("A4:B5").Value = "x";
                wb.DefinedNames.Add("Ort", ws.Range("B2"));
                wb.DefinedNames.Add("Tabelle", ws.Range("A4:B5"));
                wb.SaveAs(file);
            }

            var excel = new ExcelFunktionen();
            excel.OpenExcelfile(file);
            var namen = excel.ErstelleAlleNameAusNamensManager();
            excel.Close();

            var ort = namen.Single(n => n.PlatzhalterName == "Ort");
            Assert.Equal("Kosten", ort.SheetName);
            Assert.Equal("Ortstermin Hamburg", ort.ZellenWert);
            Assert.False(ort.bEineTabelle);
            // The four cells A4:B5 count as a table, while the single cell B2 does not.
            Assert.True(namen.Single(n => n.PlatzhalterName == "Tabelle").bEineTabelle);
        }
    }
}
