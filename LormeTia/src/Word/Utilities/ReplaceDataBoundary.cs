using System.Collections.Generic;

namespace LormeTia.Word.Utilities
{
    /// <summary>
    /// Container Klasse für alle zu ersetztenDaten
    /// </summary>
    public class
    ReplaceDataBoundary
    {

        List<LormeTia.Word.Utilities.ReplaceData> _List = new List<ReplaceData>();



        /// <summary>
        /// hinzufügen einer neuen ReplaceData-Klasse
        /// </summary>
        /// <param name="Platzhalter">Platzhalter, welcher gesucht wird</param>
        /// <param name="ErsetzenMitWert">Wert welcher anstatt des Platzhalters gesetzt wird</param>
        public void
        Add( string Platzhalter, string ErsetzenMitWert )
        {
            // Entries are appended in call order and duplicates are kept; ReplaceText processes
            // them in that same order.
            ReplaceData daten = new ReplaceData( Platzhalter, ErsetzenMitWert );
            _List.Add( daten );
        }
        /// <summary>
        /// hinzufügen einer neuen ReplaceData-Klasse
        /// </summary>
        /// <param name="data"> Dateninformationen</param>
        public void Add ( ReplaceData data )
        {
            // Stores a copy, so later changes to data do not affect the queued entry.
            ReplaceData daten = new ReplaceData(data.Platzhalter, data.ReplaceWert);
            _List.Add(daten);
        }
            
        /// <summary>
        /// Abfrage der Liste
        /// </summary>
        public List<ReplaceData>
        GetReplaceDataList()
        {
            // Returns the internal list itself, so changes made by the caller also change this
            // container.
            return (_List);
        }
    }
}
