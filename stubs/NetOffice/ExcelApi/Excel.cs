// Stands in for NetOffice.ExcelApi (Application, Workbooks, Workbook, Sheets, Names, Name, Range):
// Excel as a host program that opens .xlsx workbooks through ClosedXML and reads their named ranges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace NetOffice.ExcelApi
{
    public class Application : COMObject
    {
        public Application() { Workbooks = new Workbooks(this); }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; }
        internal Workbook Aktiv => Workbooks.Liste.LastOrDefault() ?? throw new InvalidOperationException("Es ist keine Arbeitsmappe geöffnet.");

        /// <summary>The names of the active workbook, those of its sheets included.</summary>
        public Names Names => new Names(Aktiv.Mappe);

        /// <summary>The cells the last Goto went to.</summary>
        public object Selection { get; private set; }

        /// <summary>Selects a reference such as "='Blatt 1'!R1C1:R3C2" or "Blatt1!$A$1".</summary>
        public void Goto(object reference = null, object scroll = null)
        {
            string r = reference.ToString().TrimStart('=');
            int i = r.LastIndexOf('!');
            var blatt = Aktiv.Mappe.Worksheet(r.Substring(0, i).Trim('\'').Replace("''", "'"));
            string adresse = Regex.Replace(r.Substring(i + 1), @"R(\d+)C(\d+)",
                m => XLHelper.GetColumnLetterFromNumber(int.Parse(m.Groups[2].Value)) + m.Groups[1].Value);
            Selection = new Range(blatt.Range(adresse.Replace("$", "")));
        }

        public void Quit()
        {
            foreach (var w in Workbooks.Liste) w.Mappe.Dispose();
            Workbooks.Liste.Clear();
        }
    }

    public class Workbooks
    {
        readonly Application app;
        internal readonly List<Workbook> Liste = new List<Workbook>();
        internal Workbooks(Application app) { this.app = app; }

        public Workbook Open(string fileName)
        {
            var w = new Workbook(new XLWorkbook(fileName));
            Liste.Add(w);
            return w;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Mappe;
        internal Workbook(XLWorkbook mappe) { Mappe = mappe; }
        public Sheets Sheets => new Sheets();
    }

    /// <summary>Named only by the code, which keeps it without using it.</summary>
    public class Sheets
    {
    }

    public class Names : IEnumerable<Name>
    {
        readonly XLWorkbook mappe;
        internal Names(XLWorkbook mappe) { this.mappe = mappe; }

        public IEnumerator<Name> GetEnumerator() =>
            mappe.DefinedNames.Select(n => (Name)new DefinierterName(n, n.Name))
                .Concat(mappe.Worksheets.SelectMany(w => w.DefinedNames.Select(n => new DefinierterName(n, Blatt(w.Name) + "!" + n.Name))))
                .GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal static string Blatt(string name) => Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_.]*$") ? name : "'" + name.Replace("'", "''") + "'";
    }

    /// <summary>A defined name (an interface, as in NetOffice, so that it can have a member Name).</summary>
    public interface Name
    {
        string Name { get; }
        object RefersTo { get; }
        object RefersToR1C1 { get; }
        string Value { get; }
        string Comment { get; }
    }

    internal class DefinierterName : Name
    {
        readonly IXLDefinedName name;
        internal DefinierterName(IXLDefinedName name, string anzeige) { this.name = name; Name = anzeige; }

        string Bezug(bool r1c1) => "=" + (name.Ranges.Count == 0 ? name.RefersTo : string.Join(",", name.Ranges.Select(r =>
        {
            var a = r.RangeAddress;
            string Zelle(IXLAddress z) => r1c1 ? "R" + z.RowNumber + "C" + z.ColumnNumber : z.ToStringFixed();
            return Names.Blatt(r.Worksheet.Name) + "!" + Zelle(a.FirstAddress) + (a.FirstAddress.Equals(a.LastAddress) ? "" : ":" + Zelle(a.LastAddress));
        })));

        public string Name { get; }
        public object RefersTo => Bezug(false);
        public object RefersToR1C1 => Bezug(true);
        public string Value => Bezug(false);
        public string Comment => name.Comment ?? "";
    }

    public class Range
    {
        readonly IXLRange bereich;
        internal Range(IXLRange bereich) { this.bereich = bereich; }

        public int Count => bereich.Cells().Count();

        /// <summary>The cell's value (null when empty); a block gives an array of values.</summary>
        public object Value
        {
            get
            {
                object Wert(IXLCell c) => c.Value.IsBlank ? null : c.Value.IsNumber ? c.Value.GetNumber() : c.Value.IsBoolean ? c.Value.GetBoolean()
                    : c.Value.IsDateTime ? c.Value.GetDateTime() : (object)c.Value.ToString();
                if (Count == 1) return Wert(bereich.FirstCell());
                var feld = new object[bereich.RowCount(), bereich.ColumnCount()];
                foreach (var c in bereich.Cells()) feld[c.Address.RowNumber - bereich.RangeAddress.FirstAddress.RowNumber, c.Address.ColumnNumber - bereich.RangeAddress.FirstAddress.ColumnNumber] = Wert(c);
                return feld;
            }
        }

        /// <summary>The text as Excel shows it; DBNull (COM's Null) for a block whose cells differ.</summary>
        public object Text
        {
            get
            {
                var texte = bereich.Cells().Select(c => c.GetFormattedString()).Distinct().ToList();
                return texte.Count == 1 ? texte[0] : (object)DBNull.Value;
            }
        }

        /// <summary>Copies the cells: one cell as text, a block as a table that Word can paste.</summary>
        public void Copy()
        {
            if (Count == 1) { Zwischenablage.Setze(new Fragment { Text = bereich.FirstCell().GetFormattedString() }); return; }
            var text = string.Concat(bereich.Rows().Select(r => string.Concat(r.Cells().Select(c => c.GetFormattedString() + "\a")) + "\u001E"));
            Zwischenablage.Setze(new Fragment { Text = text, Tabellen = { new[] { 0, text.Length } } });
        }
    }
}

namespace NetOffice.ExcelApi.Enums
{
    /// <summary>Named only in a using alias of the code.</summary>
    public enum XlSaveAsAccessMode
    {
    }
}
