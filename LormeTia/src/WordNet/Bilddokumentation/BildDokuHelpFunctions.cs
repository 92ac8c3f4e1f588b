/*
 * Inserts page-break and blank-line paragraphs into a photo report's content list at the position
 * held in cla.index, advancing that index after each insert. One instance counts pictures across
 * its calls, so SeitenUmbruchEinfuegen should be called once per placed picture and a fresh
 * instance used for each report. The break interval and the number of blank lines both come from
 * the parameter object passed to the constructor.
 */
using Independentsoft.Office.Word;
using System.Windows.Forms;
using Independentsoft.Office.Word.Tables;
using FendaRix;
using FendaRix;
using LormeTia.WordNet.WordNetBasic;

namespace LormeTia.WordNet.Bilddokumentation
{
    public class BildDokuHelpFunctions
    {
        /// <summary>
        /// Settings read on every call: SeitenUmbruchNachXBildern and
        /// AnzahlLeerzeichenZwischen2Bildern.
        /// </summary>
        private FotodokumentationParameter BildDokuParameter;

        /// <summary>
        /// Per instance, so the count per page starts at zero for each report. PictureCount is
        /// per instance.
        /// </summary>
        private int AnzBilderSeite;
        private int PictureCount = 0;

        public BildDokuHelpFunctions(FotodokumentationParameter _BildDokuParameter)
        {
            BildDokuParameter = _BildDokuParameter;
        }

        /// <summary>
        /// Counts one picture per call and inserts a break once the page count reaches the
        /// threshold, but never after the last picture. With a threshold of 2 and 5 pictures,
        /// breaks follow pictures 2 and 4. With 4 pictures, only picture 2 gets a break, because
        /// PictureCount equals the total at 4.
        /// </summary>
        public void SeitenUmbruchEinfuegen(WordNetBasic.ContentInfoClass cla, int GesamtAnzahlBilder)
        {
            // Seitenumbruch einfuegen
            if (BildDokuParameter.SeitenUmbruchNachXBildern > 0)
            {
                PictureCount++;
                AnzBilderSeite++;

                if (AnzBilderSeite >= BildDokuParameter.SeitenUmbruchNachXBildern && PictureCount < GesamtAnzahlBilder)
                {
                    Paragraph pNeuPageBreak = WordNetFunction.GetPageBreakParagraph();

                    // Post-increment inserts at the current position and moves the index past the
                    // break.
                    cla.Content.Insert(cla.index++, pNeuPageBreak);
                    AnzBilderSeite = 0;
                   

                    // Logeintrag
                    string strlog = string.Format("Neue Seite wurde eingefügt");
                    FendaRix.GlobalData.Logger.Logger.Debug(strlog);


                }
            }
        }

        /// <summary>
        /// Inserts one empty paragraph per configured count; zero or negative inserts nothing.
        /// </summary>
        public void LeerzeilenEinfuegen(WordNetBasic.ContentInfoClass cla)
        {
            
            for (int i = 0; i < BildDokuParameter.AnzahlLeerzeichenZwischen2Bildern; i++)
            {
                Paragraph pNeu = new Paragraph();
                pNeu.StyleName = "LeerZeile"; // Case Sensitive!!
                cla.Content.Insert(cla.index++, pNeu);

                // Logeintrag
                string strlog = string.Format("Leerzeile wurde eingefügt");
                FendaRix.GlobalData.Logger.Logger.Debug(strlog);
            }
            
        }

    }
}
