// Stands in for Independentsoft.Office.Word.Tables: tables, rows and cells on DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Independentsoft.Office.Word.Tables
{
    public enum TableWidthUnit { Auto, DXA, Point, Fixed, Percent }

    /// <summary>A width; Point and Fixed are taken as twentieths of a point like DXA.</summary>
    public class Width
    {
        internal readonly TableWidthUnit Unit; internal readonly int Value;
        public Width(TableWidthUnit unit, int value) { Unit = unit; Value = value; }
        internal T To<T>() where T : W.TableWidthType, new() => new T
        {
            Width = Value.ToString(),
            Type = Unit == TableWidthUnit.Auto ? W.TableWidthUnitValues.Auto
                : Unit == TableWidthUnit.Percent ? W.TableWidthUnitValues.Pct : W.TableWidthUnitValues.Dxa
        };
    }

    /// <summary>The height of a row; changes go straight into the row it belongs to.</summary>
    public class RowHeight
    {
        internal W.TableRowHeight E;
        public RowHeight(HeightRule rule, int value) { E = new W.TableRowHeight { Val = (uint)value }; HeightRule = rule; }
        internal RowHeight(W.TableRowHeight e) { E = e; }
        public HeightRule HeightRule
        {
            get => E.HeightType == null ? HeightRule.AtLeast : E.HeightType.Value == W.HeightRuleValues.Exact ? HeightRule.Exactly
                : E.HeightType.Value == W.HeightRuleValues.Auto ? HeightRule.Auto : HeightRule.AtLeast;
            // A height of 0 cannot be kept exactly; the row then takes the height of its content.
            set => E.HeightType = (E.Val?.Value ?? 0) == 0 || value == HeightRule.Auto ? W.HeightRuleValues.Auto
                : value == HeightRule.Exact || value == HeightRule.Exactly ? W.HeightRuleValues.Exact : W.HeightRuleValues.AtLeast;
        }
        public int Value { get => (int)(E.Val?.Value ?? 0); set => E.Val = (uint)value; }
    }

    /// <summary>A cell border; changes go straight into the cell it belongs to.</summary>
    public abstract class Border
    {
        internal W.BorderType E;
        internal Border(W.BorderType e) { E = e; }
        internal Border(W.BorderType e, StandardBorderStyle style)
        {
            E = e;
            E.Val = style == StandardBorderStyle.None ? W.BorderValues.Nil : style == StandardBorderStyle.Double ? W.BorderValues.Double
                : style == StandardBorderStyle.BoldThickLines ? W.BorderValues.Thick : W.BorderValues.Single;
        }
        public string Color { get => E.Color?.Value; set => E.Color = value == "black" ? "000000" : value; }
        public int Space { get => (int)(E.Space?.Value ?? 0); set => E.Space = (uint)value; }
        /// <summary>Width in eighths of a point.</summary>
        public int Width { get => (int)(E.Size?.Value ?? 0); set => E.Size = (uint)value; }
    }
    public class TopBorder : Border { public TopBorder(StandardBorderStyle s) : base(new W.TopBorder(), s) { } internal TopBorder(W.TopBorder e) : base(e) { } }
    public class LeftBorder : Border { public LeftBorder(StandardBorderStyle s) : base(new W.LeftBorder(), s) { } internal LeftBorder(W.LeftBorder e) : base(e) { } }
    public class RightBorder : Border { public RightBorder(StandardBorderStyle s) : base(new W.RightBorder(), s) { } internal RightBorder(W.RightBorder e) : base(e) { } }
    public class BottomBorder : Border { public BottomBorder(StandardBorderStyle s) : base(new W.BottomBorder(), s) { } internal BottomBorder(W.BottomBorder e) : base(e) { } }

    public class Table : Element, IBlockElement
    {
        internal Table(W.Table t) : base(t) { }
        public Table() : base(new W.Table(new W.TableProperties(), new W.TableGrid())) { }
        W.Table T => (W.Table)E;

        public IList<IContentElement> Content => new ElementList<IContentElement>(E, e => e is W.TableRow);
        public void Add(Row row) => Content.Add(row);
        public Table Clone() => new Table((W.Table)E.CloneNode(true));

        /// <summary>Sets the grid to the cell widths of the first row, as readers other than Word lay out by the grid.</summary>
        internal static void FitGrid(W.Table t)
        {
            var cells = t.Elements<W.TableRow>().FirstOrDefault()?.Elements<W.TableCell>().ToList();
            var cols = t.GetFirstChild<W.TableGrid>()?.Elements<W.GridColumn>().ToList();
            if (cells == null || cols == null || cells.Count != cols.Count || cells.Any(c => c.TableCellProperties?.GridSpan != null)) return;
            for (int i = 0; i < cells.Count; i++)
            {
                var w = cells[i].TableCellProperties?.TableCellWidth;
                if (w?.Type?.Value == W.TableWidthUnitValues.Dxa) cols[i].Width = w.Width;
            }
        }
        W.TableProperties Props => T.GetFirstChild<W.TableProperties>() ?? T.PrependChild(new W.TableProperties());
        public Width Indent { set => Props.TableIndentation = new W.TableIndentation { Width = value.Value, Type = W.TableWidthUnitValues.Dxa }; }
        public string Title => T.GetFirstChild<W.TableProperties>()?.TableCaption?.Val?.Value;
    }

    public class Row : Element, IContentElement
    {
        internal Row(W.TableRow r) : base(r) { }
        public Row() : base(new W.TableRow()) { }
        W.TableRow R => (W.TableRow)E;

        public IList<IContentElement> Content => new ElementList<IContentElement>(E, e => e is W.TableCell);
        public void Add(Cell cell) => Content.Add(cell);
        public Row Clone() => new Row((W.TableRow)E.CloneNode(true));
        public RowHeight Height
        {
            get { var h = R.TableRowProperties?.GetFirstChild<W.TableRowHeight>(); return h == null ? null : new RowHeight(h); }
            set
            {
                var props = R.TableRowProperties ?? R.PrependChild(new W.TableRowProperties());
                foreach (var old in props.Elements<W.TableRowHeight>().ToList()) old.Remove();
                if (value == null) return;
                if (value.E.Parent != null) value.E = (W.TableRowHeight)value.E.CloneNode(true);
                props.AppendChild(value.E);
            }
        }
    }

    public class Cell : Element, IContentElement
    {
        internal Cell(W.TableCell c) : base(c) { }
        public Cell() : base(new W.TableCell()) { }
        W.TableCell C => (W.TableCell)E;

        public IList<IBlockElement> Content => new ElementList<IBlockElement>(E, Blocks.Is);
        public void Add(Paragraph p) => Content.Add(p);
        public void Add(IBlockElement b) => Content.Add(b);
        W.TableCellProperties Props => C.TableCellProperties ?? C.PrependChild(new W.TableCellProperties());
        public Width Width { set => Props.TableCellWidth = value.To<W.TableCellWidth>(); }
        public int GridSpan { set => Props.GridSpan = new W.GridSpan { Val = value }; }

        W.TableCellBorders Borders => Props.TableCellBorders ?? (Props.TableCellBorders = new W.TableCellBorders());
        T Border<T>() where T : OpenXmlElement => C.TableCellProperties?.TableCellBorders?.GetFirstChild<T>();
        void SetBorder(Border b)
        {
            var borders = Borders;
            foreach (var old in borders.ChildElements.Where(x => x.GetType() == b.E.GetType()).ToList()) old.Remove();
            if (b.E.Parent != null) b.E = (W.BorderType)b.E.CloneNode(true);
            // Schema order: top, left (start), bottom, right (end).
            var order = new[] { typeof(W.TopBorder), typeof(W.LeftBorder), typeof(W.BottomBorder), typeof(W.RightBorder) };
            int rank = System.Array.IndexOf(order, b.E.GetType());
            var next = borders.ChildElements.FirstOrDefault(x => System.Array.IndexOf(order, x.GetType()) > rank);
            if (next != null) next.InsertBeforeSelf(b.E); else borders.AppendChild(b.E);
        }
        public TopBorder TopBorder { get => Border<W.TopBorder>() is W.TopBorder e ? new TopBorder(e) : null; set => SetBorder(value); }
        public LeftBorder LeftBorder { get => Border<W.LeftBorder>() is W.LeftBorder e ? new LeftBorder(e) : null; set => SetBorder(value); }
        public RightBorder RightBorder { get => Border<W.RightBorder>() is W.RightBorder e ? new RightBorder(e) : null; set => SetBorder(value); }
        public BottomBorder BottomBorder { get => Border<W.BottomBorder>() is W.BottomBorder e ? new BottomBorder(e) : null; set => SetBorder(value); }
    }
}
