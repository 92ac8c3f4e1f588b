/*
 * Implements the Word operations of GMWordBasic by handing each call to a helper in
 * LormeTia.WordNet that works on file paths and opens, changes and saves the documents itself. The
 * two copy methods catch every exception, log it through the shared logger, show it in a message
 * box and return false. The other methods have no error handling: they return true, or the
 * helper's result, once the helper returns, and any exception reaches the caller. The
 * picture-documentation methods copy target file, project ID, picture path and object name from
 * the parameter onto a new workflow object before starting it.
 */
using System;
using System.Collections.Generic;
using static FendaRix.GlobalData;
using System.Windows.Forms;
using Independentsoft.Office.Word;
using Independentsoft.Office;
using LormeTia.Word.Utilities;

namespace LormeTia.Word
{
    public class
    GMWordNet : GMWordBasic
    {

        /// <summary>
        /// Returns false when copying throws; the failure is also written to the log and shown in
        /// the message box.
        /// </summary>
        public override bool CopyHeaderAndFooter(string SourceFile, string DestinationFile)
        {
            bool boRueck = true;

            try
            {
                LormeTia.WordNet.WordNetBasic.KopfUndFusszeileKopieren.KopiereKopfUndFusszeile(SourceFile, DestinationFile);
            }
            catch (Exception ex)
            {
                boRueck = false;
                // The exception is logged and shown in a message box rather than rethrown, and
                // false is returned to the caller.
                string strMeld = String.Format("Error in     public class GMWordNet::CopyHeaderAndFooter  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMeld);

                // MessageBox.Show is modal, so the method does not return until the user dismisses
                // the box.
                MessageBox.Show(strMeld);
            }

            return (boRueck);
        }


        public override bool CopyWorddateiInAndereWordDatei(string SourceFile, string DestinationFile)
        {
            // Like CopyHeaderAndFooter, this reports false after a caught exception.
            bool boRueck = true;

            try
            {
                LormeTia.WordNet.WordNetBasic.WordNetFunction.FuegeWordDateiImBriefkopfEin(SourceFile, DestinationFile);
            }
            catch (Exception ex)
            {
                boRueck = false;
                string strMeld = String.Format("Error in     public class GMWordNet::CopyHeaderAndFooter  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMeld);

                MessageBox.Show(strMeld);
            }

            return (boRueck);
        }



        public override bool SuchenErsetzen(string SourceFile, string DestinationFile, ReplaceDataBoundary bou)
        {
            LormeTia.WordNet.WordNetBasic.ReplaceTextInWord rep = new WordNet.WordNetBasic.ReplaceTextInWord();
            // The boundary's own list is passed, not a copy; ReplaceText acts only on entries
            // whose placeholder begins with '$'.
            rep.ReplaceText(SourceFile, DestinationFile, bou.GetReplaceDataList());

            // True means ReplaceText came back without throwing; whether any placeholder actually
            // matched is not reported.
            return (true);
        }



        public override bool DateiInhaltInWorddateiEinfuegen( string SourceFile, string DestinationFile, string Platzhalter )
        {
            LormeTia.WordNet.WordNetBasic.WordNetFunction.FuegeDateiEinMitWordNet(SourceFile, DestinationFile, Platzhalter);

            return (true);
        }

        public override bool IsPlatzhalterVorhanden(string SourceDatei, string Platzhalter)
        {
            bool boRueck = LormeTia.WordNet.WordNetBasic.WordNetFunction.IsPlatzhalterVorhandenWordNet(SourceDatei, Platzhalter);

            return ( boRueck );
        }



        public override bool ErstelleBildDokumentation( WordNet.Bilddokumentation.FotodokumentationParameter parameter )
        {
            LormeTia.WordNet.Bilddokumentation.BildDokumentationWordkflow fotodok = new WordNet.Bilddokumentation.BildDokumentationWordkflow();

            // Zieldatei becomes the workflow's Dateiname and ProjektID its GutachtenID; all four
            // values are set before Create, which also receives the whole parameter.
            fotodok.BilderPath = parameter.BilderPath;
            fotodok.Dateiname = parameter.Zieldatei;
            fotodok.GutachtenID = parameter.ProjektID;
            fotodok.ObjectName = parameter.ObjectName;

            fotodok.Create( parameter );

            return (true);
        }




        public override bool ErstelleBildDokumentationExterneBildliste( WordNet.Bilddokumentation.FotodokumentationParameter parameter, List<DataModels.Bilddaten> li )
        {
            LormeTia.WordNet.Bilddokumentation.BildDokumentationWordkflow fotodok = new WordNet.Bilddokumentation.BildDokumentationWordkflow();

            fotodok.BilderPath = parameter.BilderPath;
            fotodok.Dateiname = parameter.Zieldatei;
            fotodok.GutachtenID = parameter.ProjektID;
            fotodok.ObjectName = parameter.ObjectName;

            // Same setup as ErstelleBildDokumentation, except that the picture list li is passed
            // along with the parameter.
            fotodok.CreateFromExternPictureList( parameter, li );

            return (true);
        }


        public override List<string> SucheAllePlatzhalterImDokument(string Dateiname, List<string> PlatzhalterListe)
        {
            // A new searcher per call starts with an empty found list each time; the list returned
            // is the one that searcher filled.
            LormeTia.WordNet.WordNetBasic.SucheDollarPlatzhalterImDokument dollar = new WordNet.WordNetBasic.SucheDollarPlatzhalterImDokument();

            return ( dollar.Create(Dateiname, PlatzhalterListe));
        }
    }
}
