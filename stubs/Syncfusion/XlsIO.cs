// Stands in for Syncfusion.XlsIO (workbook open, find, replace, save) on ClosedXML, and for
// Syncfusion.Licensing.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Syncfusion.Licensing
{
    /// <summary>Licence registration. This stand-in registers nothing and grants nothing.</summary>
    public static class SyncfusionLicenseProvider
    {
        public static void RegisterLicense(string licenseKey) { }
    }
}

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel97to2003, Excel2007, Excel2010, Excel2013, Excel2016, Xlsx }
    public enum ExcelFindType { Text, Formula, Values }
    public enum ExcelFindOptions { None, MatchCase, MatchEntireCellContent }

    public class ExcelEngine
    {
        public IApplication Excel { get; } = new IApplication();
    }

    public class IApplication
    {
        public IWorkbooks Workbooks { get; } = new IWorkbooks();
    }

    public class IWorkbooks
    {
        public IWorkbook Open(Stream stream) => new IWorkbook(new XLWorkbook(stream));
    }

    public class IWorkbook
    {
        readonly XLWorkbook wb;
        internal IWorkbook(XLWorkbook wb) { this.wb = wb; }
        /// <summary>Files are written as .xlsx whatever version is set.</summary>
        public ExcelVersion Version { get; set; } = ExcelVersion.Excel2013;
        public IReadOnlyList<IWorksheet> Worksheets => wb.Worksheets.Select(w => new IWorksheet(w)).ToList();
        public void SaveAs(Stream stream) => wb.SaveAs(stream);
    }

    public class IRange
    {
        readonly IXLCell cell;
        internal IRange(IXLCell cell) { this.cell = cell; }
        public string Value { get => cell.GetFormattedString(); set => cell.Value = value; }
    }

    public class IWorksheet
    {
        readonly IXLWorksheet ws;
        internal IWorksheet(IXLWorksheet ws) { this.ws = ws; }

        IEnumerable<IXLCell> TextCells => ws.CellsUsed(c => c.DataType == XLDataType.Text);

        /// <summary>The cells whose text contains what is sought; null when there are none.</summary>
        public IRange[] FindAll(string text, ExcelFindType type)
        {
            // The find type is ignored here: only cells holding text are searched, by
            // case-sensitive substring, while Syncfusion's FindAll looks in formulas or values as
            // the ExcelFindType argument asks.
            var hits = TextCells.Where(c => c.GetString().Contains(text)).Select(c => new IRange(c)).ToArray();
            return hits.Length == 0 ? null : hits;
        }

        public void Replace(string oldValue, string newValue, ExcelFindOptions options)
        {
            foreach (var c in TextCells.ToList())
            {
                var s = c.GetString();
                if (options == ExcelFindOptions.MatchEntireCellContent) { if (s == oldValue) c.Value = newValue; }
                else if (s.Contains(oldValue)) c.Value = s.Replace(oldValue, newValue ?? "");
            }
        }
    }
}

namespace Syncfusion.XlsIO.Implementation { internal static class NamespaceOfOriginal { } }
