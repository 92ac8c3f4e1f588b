// Stands in for the common types of Infragistics.Win: appearances, defaultable values and UI elements.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum ToolTipImage { Default, None, Info, Warning, Error }
    public enum GradientStyle { Default, None, Horizontal, Vertical }
    public enum GradientAlignment { Default, Element, Container, Form, Client }
    public enum HAlign { Default, Left, Center, Right }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum Alpha { Default, Opaque, Transparent }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>An integer that may be left at its default.</summary>
    public struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>Font settings of an appearance, given as strings as the designer writes them.</summary>
    public class FontData
    {
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string StrikeoutAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }

        internal Font ToFont(Font basis)
        {
            if (string.IsNullOrEmpty(Name) && SizeInPoints <= 0) return null;
            FontStyle style = (BoldAsString == "True" ? FontStyle.Bold : 0) | (ItalicAsString == "True" ? FontStyle.Italic : 0)
                | (StrikeoutAsString == "True" ? FontStyle.Strikeout : 0) | (UnderlineAsString == "True" ? FontStyle.Underline : 0);
            return new Font(string.IsNullOrEmpty(Name) ? basis.FontFamily.Name : Name, SizeInPoints > 0 ? SizeInPoints : basis.SizeInPoints, style);
        }
    }

    /// <summary>Colours, image, alignment and font of an element; the controls apply what WinForms can show.</summary>
    public class Appearance
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        internal event Action Changed;

        public object Image { get; set; }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ImageAlpha { get; set; }
        public FontData FontData { get; } = new FontData();

        /// <summary>
        /// In this stub only back and fore colour, font and, for buttons, the image are applied,
        /// while BackColor2, gradient, border colour, text trimming and image alpha are kept but
        /// never drawn, whereas Infragistics controls draw them.
        /// </summary>
        internal void ApplyTo(Control control)
        {
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            Font font = FontData.ToFont(control.Font);
            if (font != null) control.Font = font;
            if (Image is System.Drawing.Image image && control is ButtonBase button)
            {
                button.Image = image;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (TextHAlign == HAlign.Right) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (TextHAlign == HAlign.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }

    /// <summary>
    /// A part of a control under the mouse. The main element of a control finds the element at a
    /// point; each element knows its parent and the object it shows (row, item).
    /// </summary>
    public class UIElement
    {
        private readonly Func<Point, UIElement> hitTest;
        private readonly object context;

        internal UIElement(Func<Point, UIElement> hitTest) { this.hitTest = hitTest; }

        internal UIElement(UIElement parent, object context)
        {
            Parent = parent;
            this.context = context;
        }

        public UIElement Parent { get; }

        public UIElement ElementFromPoint(Point point) => hitTest?.Invoke(point) ?? this;

        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.context != null && type.IsInstanceOfType(e.context)) return e.context;
            return null;
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Application styling: the style library is checked to exist; WinForms draws as usual.</summary>
    public static class StyleManager
    {
        public static bool Load(string fileName)
        {
            if (!System.IO.File.Exists(fileName)) throw new System.IO.FileNotFoundException(fileName);
            return true;
        }
    }
}

namespace Infragistics.Shared
{
    /// <summary>Replaces the controls' built-in strings (localization).</summary>
    public class ResourceCustomizer
    {
        private readonly System.Collections.Generic.Dictionary<string, string> strings = new System.Collections.Generic.Dictionary<string, string>();

        public void SetCustomizedString(string name, string value) { strings[name] = value; }

        /// <summary>
        /// In this stub the strings are only kept for GetCustomizedString, so setting one changes
        /// no text that a control shows, whereas in Infragistics the customized string replaces the
        /// control's own.
        /// </summary>
        public string GetCustomizedString(string name) => strings.TryGetValue(name, out string s) ? s : null;
    }
}
