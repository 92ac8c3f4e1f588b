// Stands in for Infragistics.Documents.Excel (workbooks, handed on to ClosedXML) and
// Infragistics.Win.UltraWinSpreadsheet (a DataGridView showing and editing the first worksheet).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    /// <summary>An .xlsx workbook read and written through ClosedXML.</summary>
    public class Workbook
    {
        internal readonly XLWorkbook Book;

        private Workbook(XLWorkbook book) { Book = book; }

        public static Workbook Load(string fileName) => new Workbook(new XLWorkbook(fileName));

        public void Save(string fileName) => Book.SaveAs(fileName);
    }
}

namespace Infragistics.Win.UltraWinSpreadsheet
{
    public class SpreadsheetWorkbookDirtiedEventArgs : EventArgs { }

    /// <summary>Shows the first worksheet's used range; an edited cell is written to the workbook and marks it dirty.</summary>
    public class UltraSpreadsheet : DataGridView, ISupportInitialize
    {
        private Infragistics.Documents.Excel.Workbook workbook;
        private bool filling;

        public UltraSpreadsheet() { AllowUserToAddRows = false; AllowUserToDeleteRows = false; }

        /// <summary>
        /// In this stub the mode is only stored and nothing draws with it, whereas UltraSpreadsheet
        /// renders its text with the chosen mode.
        /// </summary>
        public TextRenderingMode TextRenderingMode { get; set; }

        public event EventHandler<SpreadsheetWorkbookDirtiedEventArgs> WorkbookDirtied;

        public Infragistics.Documents.Excel.Workbook Workbook
        {
            get => workbook;
            set
            {
                workbook = value;
                filling = true;
                Rows.Clear();
                Columns.Clear();
                IXLWorksheet sheet = value == null ? null : System.Linq.Enumerable.FirstOrDefault(value.Book.Worksheets);
                IXLAddress last = sheet?.LastCellUsed()?.Address;
                if (last != null)
                {
                    for (int c = 1; c <= last.ColumnNumber; c++) Columns.Add("C" + c, XLHelper.GetColumnLetterFromNumber(c));
                    for (int r = 1; r <= last.RowNumber; r++)
                    {
                        int index = Rows.Add();
                        Rows[index].HeaderCell.Value = r.ToString();
                        for (int c = 1; c <= last.ColumnNumber; c++) Rows[index].Cells[c - 1].Value = sheet.Cell(r, c).GetFormattedString();
                    }
                }
                filling = false;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (filling || workbook == null || e.RowIndex < 0) return;
            IXLWorksheet sheet = System.Linq.Enumerable.First(workbook.Book.Worksheets);
            string text = Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() ?? "";
            IXLCell cell = sheet.Cell(e.RowIndex + 1, e.ColumnIndex + 1);
            // Typed text becomes a number when it parses as a double in the current culture, and
            // text otherwise, so an entry starting with = stays plain text in this stub, whereas
            // UltraSpreadsheet enters it as a formula.
            if (double.TryParse(text, out double number)) cell.Value = number; else cell.Value = text;
            WorkbookDirtied?.Invoke(this, new SpreadsheetWorkbookDirtiedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinCalendarCombo { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Win.UltraWinTabbedMdi { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Win.Print { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Win.Spreadsheet { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Win.AppStyling.Drawing { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Win.AppStyling.Runtime { internal static class NamespaceOfOriginal { } }
namespace Infragistics.Documents.Word { internal static class NamespaceOfOriginal { } }
