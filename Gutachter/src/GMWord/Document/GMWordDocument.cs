using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Independentsoft.Office;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.HeaderFooter;

namespace GMWord.Document
{
    /// <summary>
    /// Ein Word-Dokument (WordNet) mit Suche nach Platzhaltermustern: Textkörper, Kopf- und
    /// Fußzeilen aller Abschnitte. Ersetzen und Speichern gehen an das WordDocument.
    /// </summary>
    public class GMWordDocument
    {
        private readonly WordDocument _doc;

        public GMWordDocument(WordDocument doc)
        {
            _doc = doc;
        }

        public GMWordDocument(string strDateiname)
        {
            _doc = new WordDocument(strDateiname);
        }

        /// <summary>
        /// Alle Treffer des Musters, je Absatz gesucht (ein Platzhalter kann über mehrere Runs
        /// gehen), jeder Treffer einmal, in der Reihenfolge des ersten Auftretens.
        /// </summary>
        public List<string> FindAllPattern(Regex regex)
        {
            List<string> liste = new List<string>();
            foreach (Paragraph absatz in AlleAbsaetze())
            {
                foreach (Match m in regex.Matches(absatz.ToString()))
                {
                    if (!liste.Contains(m.Value))
                        liste.Add(m.Value);
                }
            }
            return liste;
        }

        public void Replace(string text, string newText)
        {
            _doc.Replace(text, newText);
        }

        public void Replace(string text, List<Run> runs)
        {
            _doc.Replace(text, runs);
        }

        public void Save(string strDateiname, bool bUeberschreiben)
        {
            _doc.Save(strDateiname, bUeberschreiben);
        }

        private IEnumerable<Paragraph> AlleAbsaetze()
        {
            List<Element> bereiche = new List<Element> { _doc.Body };
            foreach (Independentsoft.Office.Word.Sections.Section abschnitt in _doc.GetSections())
            {
                bereiche.AddRange(new HeaderFooterBase[] { abschnitt.Header, abschnitt.Footer, abschnitt.FirstPageHeader,
                    abschnitt.FirstPageFooter, abschnitt.EvenPageHeader, abschnitt.EvenPageFooter }.Where(hf => hf != null));
            }
            return bereiche.SelectMany(b => b.GetContentElements().OfType<Paragraph>());
        }
    }
}
