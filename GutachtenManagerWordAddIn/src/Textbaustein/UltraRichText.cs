using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Documents;
using DocumentFormat.OpenXml.Packaging;

namespace GutachtenManagerWordAddIn.Textbaustein
{
    /// <summary>
    /// The WPF preview of a Word file in WpfWordContainer: a read-only rich text box that shows the
    /// paragraphs of the .docx. (WPF is compiled here, not run under Mono.)
    /// </summary>
    public class UltraRichText : RichTextBox
    {
        public UltraRichText()
        {
            IsReadOnly = true;
        }

        public void LoadFile(string strFile)
        {
            FlowDocument document = new FlowDocument();
            using (WordprocessingDocument word = WordprocessingDocument.Open(strFile, false))
                foreach (DocumentFormat.OpenXml.Wordprocessing.Paragraph absatz in word.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>())
                    document.Blocks.Add(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(string.Concat(absatz.Descendants<DocumentFormat.OpenXml.Wordprocessing.Text>().Select(t => t.Text)))));
            Document = document;
        }
    }

    /// <summary>
    /// The WPF preview of DlgTextbausteinEinfuegen where WPF is there. Under Mono WPF (ElementHost, the
    /// rich text box) is missing: the container cannot be created, and the dialog goes on without the
    /// preview. Creating and loading run in methods of their own, which only that case compiles.
    /// </summary>
    internal static class WpfVorschau
    {
        internal static WpfWordContainer Erzeugen()
        {
            try { return Neu(); }
            catch (Exception e) when (e is TypeLoadException || e is FileNotFoundException) { return null; }
        }

        internal static void Laden(WpfWordContainer container, string strFile)
        {
            if (container != null) LadeDatei(container, strFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WpfWordContainer Neu() => new WpfWordContainer();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LadeDatei(WpfWordContainer container, string strFile) => container.LoadFile(strFile);
    }
}
