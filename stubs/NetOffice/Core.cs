// Stands in for the NetOffice core (COMObject), the Office enums the code names and the Word PIA
// interface Microsoft.Office.Interop.Word._Application; also the clipboard Word and Excel share.
using System;
using System.Linq;
using System.Collections.Generic;

namespace NetOffice
{
    /// <summary>Base of the stand-in host objects; Dispose releases nothing, as no COM proxy exists.</summary>
    public class COMObject : IDisposable
    {
        public virtual void Dispose() { }
    }

    /// <summary>Content moved through the clipboard or into a story: text plus its table regions {start, length}.</summary>
    internal class Fragment
    {
        public string Text = "";
        public List<int[]> Tabellen = new List<int[]>();
    }

    /// <summary>The clipboard of the stand-in hosts. Copy also puts plain text on the system clipboard;
    /// paste takes the system clipboard's text when something else was put there since.</summary>
    internal static class Zwischenablage
    {
        static Fragment inhalt = new Fragment();

        static string Klartext(string s) => new string(s.Where(c => c >= ' ' || c == '\t').ToArray());

        internal static void Setze(Fragment f)
        {
            inhalt = f;
            try { System.Windows.Forms.Clipboard.SetText(f.Text.Length > 0 ? f.Text.Replace('\a', '\t').Replace("\u001E", "\r\n").Replace("\r", "\r\n") : " "); }
            catch { }
        }

        internal static Fragment Hole()
        {
            string s = null;
            try
            {
                if (System.Windows.Forms.Clipboard.ContainsText())
                    s = System.Windows.Forms.Clipboard.GetText();
                else if (System.Windows.Forms.Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Rtf))
                    using (var rtb = new System.Windows.Forms.RichTextBox { Rtf = System.Windows.Forms.Clipboard.GetText(System.Windows.Forms.TextDataFormat.Rtf) })
                        s = rtb.Text;
            }
            catch { }
            if (!string.IsNullOrWhiteSpace(s) && Klartext(s) != Klartext(inhalt.Text.Replace('\a', '\t')))
                return new Fragment { Text = s.Replace("\r\n", "\r").Replace('\n', '\r') };
            return inhalt;
        }
    }
}

namespace NetOffice.OfficeApi
{
    /// <summary>Only here so that the namespace NetOffice.OfficeApi the code imports exists.</summary>
    public static class OfficeInfo
    {
    }
}

namespace NetOffice.OfficeApi.Enums
{
    public enum MsoTextOrientation { msoTextOrientationHorizontal = 1 }

    public enum MsoTriState { msoFalse = 0 }
}

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Word's application interface; the stand-in NetOffice.WordApi.Application implements it,
    /// so a host can hand one over and the code can wrap it again.</summary>
    public interface _Application
    {
    }
}
