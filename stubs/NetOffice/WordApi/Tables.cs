// Stands in for NetOffice.WordApi tables (Table, Rows, Row, Cells, Cell, Columns) and shapes
// (Shapes, Shape, InlineShapes, InlineShape and their formats). A table is a region of its story;
// its rows and cells are read from the cell and row end marks each time they are asked for.
using System;
using System.Collections.Generic;
using System.Linq;
using NetOffice.OfficeApi.Enums;
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    /// <summary>
    /// Rows and cells are read anew from the end marks in the table's region on every access, so a
    /// Row made earlier follows its row number after rows are inserted. Columns give only a count.
    /// Shapes keep only names, sizes, rotation and colours, with no drawing or anchoring.
    /// </summary>
    public class Tables
    {
        readonly List<Table> liste;
        internal Tables(IEnumerable<Table> tabellen) { liste = tabellen.ToList(); }
        public int Count => liste.Count;
        public Table this[int index] => liste[index - 1];
    }

    internal class Zeile
    {
        public int Start, Ende;
        public List<int[]> Zellen = new List<int[]>();
    }

    public class Table
    {
        internal readonly Range Bereich;
        internal Table(Range bereich) { Bereich = bereich; Rows = new Rows(this); }

        internal List<Zeile> Zeilen()
        {
            var l = new List<Zeile>();
            string t = Bereich.Story.Text;
            var z = new Zeile { Start = Bereich.Start };
            int a = Bereich.Start;
            for (int i = Bereich.Start; i < Bereich.End; i++)
            {
                if (t[i] == Story.ZellEnde) { z.Zellen.Add(new[] { a, i }); a = i + 1; }
                else if (t[i] == Story.ZeilenEnde) { z.Ende = i + 1; l.Add(z); z = new Zeile { Start = i + 1 }; a = i + 1; }
            }
            return l;
        }

        public Range Range => new Range(Bereich.Story, Bereich.Start, Bereich.End);
        public Rows Rows { get; }
        public Columns Columns => new Columns(Zeilen().Select(z => z.Zellen.Count).DefaultIfEmpty(0).Max());
        public Cell Cell(int row, int column) => Rows[row].Cells[column];
    }

    public class Rows
    {
        readonly Table tabelle;
        internal Rows(Table tabelle) { this.tabelle = tabelle; }
        public int Count => tabelle.Zeilen().Count;
        public Row this[int index] => index >= 1 && index <= Count ? new Row(tabelle, index) : throw new ArgumentOutOfRangeException(nameof(index));
        /// <summary>Indent of the rows in points (kept only).</summary>
        public float LeftIndent { get; set; }
    }

    public class Columns
    {
        internal Columns(int count) { Count = count; }
        public int Count { get; }
    }

    public class Row
    {
        readonly Table tabelle; readonly int nr;
        internal Row(Table tabelle, int nr) { this.tabelle = tabelle; this.nr = nr; }
        internal Zeile Zeile => tabelle.Zeilen()[nr - 1];
        public Cells Cells => new Cells(tabelle.Bereich.Story, Zeile);
        internal Range Range => new Range(tabelle.Bereich.Story, Zeile.Start, Zeile.Ende);
        public void Select() => Range.Select();
    }

    public class Cells
    {
        readonly Story story; readonly Zeile zeile;
        internal Cells(Story story, Zeile zeile) { this.story = story; this.zeile = zeile; }
        public int Count => zeile.Zellen.Count;
        public Cell this[int index] => new Cell(new Range(story, zeile.Zellen[index - 1][0], zeile.Zellen[index - 1][1]) { EndeWaechst = true });
    }

    public class Cell
    {
        internal Cell(Range range) { Range = range; }
        public Range Range { get; }
    }

    public class Shapes
    {
        readonly Document doc;
        internal Shapes(Document doc) { this.doc = doc; }
        public int Count => doc.ShapeListe.Count;
        public Shape this[object index] => index is string name ? doc.ShapeListe.First(s => s.Name == name) : doc.ShapeListe[Convert.ToInt32(index) - 1];

        /// <summary>Adds an AutoShape of the given Office shape type (e.g. 9 ellipse, 36 arrow).</summary>
        public Shape AddShape(int type, float left, float top, float width, float height, object anchor = null) =>
            Neu(new Shape(doc, "Form " + type, null) { Left = left, Top = top, Width = width, Height = height });

        public Shape AddTextbox(MsoTextOrientation orientation, float left, float top, float width, float height, object anchor = null) =>
            Neu(new Shape(doc, "Textfeld", doc.Story("textfeld" + doc.ShapeListe.Count)) { Left = left, Top = top, Width = width, Height = height });

        internal Shape Neu(Shape s)
        {
            doc.ShapeListe.Add(s);
            doc.Protokoll.Add(s.Name);
            return s;
        }
    }

    public class Shape
    {
        readonly Document doc; internal readonly Story Textfeld;
        internal Shape(Document doc, string name, Story textfeld) { this.doc = doc; Name = name; Textfeld = textfeld; }
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Rotation { get; set; }
        public FillFormat Fill { get; } = new FillFormat();
        public LineFormat Line { get; } = new LineFormat();
        public WrapFormat WrapFormat { get; } = new WrapFormat();
        public TextFrame TextFrame => Textfeld != null ? new TextFrame(Textfeld) : throw new InvalidOperationException("Diese Form hat keinen Textrahmen.");
    }

    public class TextFrame
    {
        readonly Story story;
        internal TextFrame(Story story) { this.story = story; }
        public Range TextRange => new Range(story, 0, story.Text.Length);
    }

    public class ColorFormat { public int RGB { get; set; } }
    public class FillFormat { public MsoTriState Visible { get; set; } public ColorFormat ForeColor { get; } = new ColorFormat(); }
    public class LineFormat { public MsoTriState Visible { get; set; } public ColorFormat ForeColor { get; } = new ColorFormat(); }
    public class WrapFormat { public WdWrapType Type { get; set; } }

    public class InlineShapes
    {
        readonly Document doc; readonly Range ort;
        internal InlineShapes(Document doc, Range ort) { this.doc = doc; this.ort = ort; }

        /// <summary>Places the picture at the given range, else at this range or the selection.</summary>
        public InlineShape AddPicture(string fileName, object linkToFile = null, object saveWithDocument = null, object range = null) =>
            Neu("Bild: " + fileName, range);

        public InlineShape AddOLEObject(object classType = null, object fileName = null, object linkToFile = null, object displayAsIcon = null,
            object iconFileName = null, object iconIndex = null, object iconLabel = null, object range = null) =>
            Neu("OLE " + classType + ": " + fileName, range);

        InlineShape Neu(string name, object range)
        {
            var r = range as Range ?? ort ?? doc.Selection;
            // The picture takes no character in the text here, whereas in Word an inline shape
            // occupies one character.
            var s = new InlineShape(doc, name, new Range(r.Story, r.Start, r.Start));
            doc.InlineShapeListe.Add(s);
            doc.Protokoll.Add(name);
            return s;
        }
    }

    public class InlineShape
    {
        readonly Document doc; readonly Range ort;
        internal InlineShape(Document doc, string name, Range ort) { this.doc = doc; Name = name; this.ort = ort; }
        public string Name { get; }
        public float Height { get; set; }
        public float Width { get; set; }
        public void Select() => ort.Select();
        /// <summary>
        /// The inline shape also stays in the inline list, whereas Word turns it into the floating
        /// shape.
        /// </summary>
        public Shape ConvertToShape() => new Shapes(doc).Neu(new Shape(doc, Name, null) { Width = Width, Height = Height });
    }
}
