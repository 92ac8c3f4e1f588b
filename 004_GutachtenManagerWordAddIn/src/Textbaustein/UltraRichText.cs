using System.Linq;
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
}
