// Stands in for Independentsoft.Office.Drawing, .Word.Drawing and .Vml: pictures placed inline in
// a run, as DrawingML on DocumentFormat.OpenXml.
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using A = DocumentFormat.OpenXml.Drawing;
using Pic = DocumentFormat.OpenXml.Drawing.Pictures;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using V = DocumentFormat.OpenXml.Vml;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Independentsoft.Office.Drawing;
using Independentsoft.Office.Word.Drawing;

namespace Independentsoft.Office.Drawing
{
    public enum ShapeType { Rectangle }

    public class Offset { internal readonly long X, Y; public Offset(long x, long y) { X = x; Y = y; } }
    public class Extents { internal readonly long Cx, Cy; public Extents(Unit width, Unit height) { Cx = width.Emu; Cy = height.Emu; } }
    public class Transform2D { internal readonly Offset Offset; internal readonly Extents Extents; public Transform2D(Offset offset, Extents extents) { Offset = offset; Extents = extents; } }
    public class PresetGeometry { internal readonly ShapeType Type; public PresetGeometry(ShapeType type) { Type = type; } }
    public class FillRectangle { }
    public class Stretch { public FillRectangle FillRectangle { get; set; } }

    /// <summary>Position, size and outline of a picture; written straight into it.</summary>
    public class ShapeProperties
    {
        readonly Pic.ShapeProperties e;
        internal ShapeProperties(Pic.ShapeProperties e) { this.e = e; }
        public Transform2D Transform2D
        {
            set
            {
                e.Transform2D = new A.Transform2D(new A.Offset { X = value.Offset.X, Y = value.Offset.Y },
                    new A.Extents { Cx = value.Extents.Cx, Cy = value.Extents.Cy });
            }
        }
        public PresetGeometry PresetGeometry
        {
            set
            {
                foreach (var old in e.Elements<A.PresetGeometry>().ToList()) old.Remove();
                var g = new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle };
                if (e.Transform2D != null) e.Transform2D.InsertAfterSelf(g); else e.AppendChild(g);
            }
        }
    }

    /// <summary>A DrawingML picture; its image is read when it is made and stays with it.</summary>
    public class Picture : Element, IPicture
    {
        internal Picture(Pic.Picture e) : base(e) { }
        public Picture(string fileName) : base(Create(fileName)) { }

        static Pic.Picture Create(string fileName)
        {
            var key = ImageStore.Add(ImageStore.ReadFile(fileName), ImageStore.ContentTypeOf(fileName), Path.GetFileName(fileName));
            return new Pic.Picture(
                new Pic.NonVisualPictureProperties(new Pic.NonVisualDrawingProperties { Id = 0U, Name = Path.GetFileName(fileName) },
                    new Pic.NonVisualPictureDrawingProperties()),
                new Pic.BlipFill(new A.Blip { Embed = key }),
                new Pic.ShapeProperties());
        }
        Pic.Picture P => (Pic.Picture)E;
        ImageStore.Entry Image => ImageStore.Get(P.BlipFill?.Blip?.Embed?.Value);

        /// <summary>The name of the image file inside the document.</summary>
        public string FileName
        {
            get => Image?.FileName ?? "";
            set { if (Image != null) Image.FileName = value; }
        }
        public string ID { set => P.NonVisualPictureProperties.NonVisualDrawingProperties.Id = uint.TryParse(value, out var i) ? i : 0U; }
        public string Name { set => P.NonVisualPictureProperties.NonVisualDrawingProperties.Name = value; }
        public ShapeProperties ShapeProperties => new ShapeProperties(P.ShapeProperties ?? (P.ShapeProperties = new Pic.ShapeProperties()));
        public Stretch Stretch
        {
            set
            {
                foreach (var old in P.BlipFill.Elements<A.Stretch>().ToList()) old.Remove();
                if (value == null) return;
                var st = P.BlipFill.AppendChild(new A.Stretch());
                if (value.FillRectangle != null) st.AppendChild(new A.FillRectangle());
            }
        }
        internal long Cx => P.ShapeProperties?.Transform2D?.Extents?.Cx?.Value ?? 0;
        internal long Cy => P.ShapeProperties?.Transform2D?.Extents?.Cy?.Value ?? 0;
    }
}

namespace Independentsoft.Office.Word.Drawing
{
    public class DrawingObjectSize { internal readonly long Cx, Cy; public DrawingObjectSize(Unit width, Unit height) { Cx = width.Emu; Cy = height.Emu; } }

    /// <summary>A picture placed inline in the text.</summary>
    public class Inline
    {
        internal readonly Picture Picture;
        public Inline(Picture picture) { Picture = picture; }
        public DrawingObjectSize Size { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

namespace Independentsoft.Office.Word
{
    /// <summary>The drawing in a run that holds a picture.</summary>
    public class DrawingObject : Element, IRunContent
    {
        internal DrawingObject(W.Drawing e) : base(e) { }
        public DrawingObject(Inline inline) : base(Create(inline)) { }

        static W.Drawing Create(Inline i)
        {
            long cx = i.Size?.Cx ?? i.Picture.Cx, cy = i.Size?.Cy ?? i.Picture.Cy;
            uint id = uint.TryParse(i.ID, out var n) ? n + 1 : 1U;
            var pic = i.Picture.Detached();
            return new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.EffectExtent { LeftEdge = 0, TopEdge = 0, RightEdge = 0, BottomEdge = 0 },
                new DW.DocProperties { Id = id, Name = i.Name ?? ("Picture " + id), Description = i.Description },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(pic) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}

namespace Independentsoft.Office.Vml
{
    /// <summary>A VML image (older pictures, e.g. in letterheads).</summary>
    public class Image : Element, IPicture
    {
        internal Image(V.ImageData e) : base(e) { }
        ImageStore.Entry Entry => ImageStore.Get(((V.ImageData)E).RelationshipId?.Value);
        public string FileName
        {
            get => Entry?.FileName ?? "";
            set { if (Entry != null) Entry.FileName = value; }
        }
    }
}

namespace Independentsoft.Office.Word.Fields
{
    /// <summary>A simple field such as PAGE or NUMPAGES.</summary>
    public class SimpleField : Element, IParagraphContent
    {
        public SimpleField(string instruction) : base(new W.SimpleField { Instruction = instruction }) { }
    }
}
