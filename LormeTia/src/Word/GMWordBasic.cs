/*
 * Supplies the fallback implementation of IGMWord: every operation is virtual and does nothing,
 * the bool methods return false and the placeholder search returns null. A subclass such as
 * GMWordNet overrides the operations it supports, so any call it does not override reports false.
 */
using System.Collections.Generic;
using LormeTia.Word.Utilities;
using LormeTia.WordNet;

namespace LormeTia.Word
{
    /// <summary>
    /// Allgmein gemeinsame Klasse
    /// </summary>
    public class
    GMWordBasic : IGMWord
    {
        /// <summary>
        /// False here means no document was opened or changed.
        /// </summary>
        public virtual bool CopyHeaderAndFooter( string SourceFile, string DestinationFile )
        {
            return (false);
        }

        public  virtual bool CopyWorddateiInAndereWordDatei( string SourceFile, string DestinationFile )
        {
            return (false);
        }


        public  virtual bool SuchenErsetzen(string SourceFile, string DestinationFile, ReplaceDataBoundary bou )
        {
            return (false);
        }

        public  virtual bool DateiInhaltInWorddateiEinfuegen(string SourceFile, string DestinationFile, string Platzhalter)
        {
            return (false);
        }

        public  virtual bool IsPlatzhalterVorhanden(string SourceFile, string Platzhalter)
        {
            return (false);
        }


        public  virtual bool ErstelleBildDokumentation(LormeTia.WordNet.Bilddokumentation.FotodokumentationParameter parameter )
        {
            return (false);
        }


        public  virtual bool ErstelleBildDokumentationExterneBildliste(LormeTia.WordNet.Bilddokumentation.FotodokumentationParameter parameter, List<DataModels.Bilddaten> li )
        {
            return (false);
        }


        public  virtual List<string> SucheAllePlatzhalterImDokument(string Dateiname, List<string> PlatzhalterListe)
        {
            // The fallback result is null, not an empty list, so callers have to check for null
            // before iterating.
            return ( null );
        }
    }
}
