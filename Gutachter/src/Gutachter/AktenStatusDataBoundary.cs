/*
 * Loads case-file status records through the default XPO session and keeps them in memory, so that
 * colour and visibility questions are answered without further queries. Init must run first,
 * otherwise GetColor and ShowAkte search an empty list. The static SaveStatus and LoadStatus
 * methods skip that list and look up a single record by its Status value. Each database method
 * shows any exception in a message box and disconnects the default session afterwards when
 * GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    /// <summary>
    /// Provides access to the case file statuses stored in the database.
    /// </summary>
    public class AktenStatusDataBoundary
    {
        /// <summary>
        /// Only Init fills this list, in ascending ID order and only with entries whose StatusText
        /// is non-empty; Init appends rather than clears, so calling it twice duplicates entries.
        /// </summary>
        public List<AktenStatus> Liste = new List<AktenStatus>();

        /// <summary>
        /// Initializes a new instance of the AktenStatusDataBoundary class.
        /// </summary>
        public AktenStatusDataBoundary()
        {
        }

        public void Init()
        {
            GroupOperator op = new GroupOperator();
            // Limits the query to records with ID 1 or higher.
            op.Operands.Add(new BinaryOperator("ID", 1, BinaryOperatorType.GreaterOrEqual));
            try
            {
                XPCollection<AktenStatus> xpCol = new XPCollection<AktenStatus>(Session.DefaultSession, op);
                xpCol.Sorting.Add(new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (AktenStatus akt in xpCol)
                    if (akt.StatusText != string.Empty)
                        Liste.Add(akt);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(string.Format(ex.Message));
                MessageBox.Show(string.Format(ex.Message));
            }
            finally
            {
                // Sits in finally, so the disconnect also happens after a failed load.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
        public Color GetColor(string strStatus)
        {
            // Stays the default Color value when no prefix matches, so callers get an empty colour
            // instead of an exception.
            Color stat = new Color();
            foreach (AktenStatus akt in Liste)
            {
                // Matches on the first two characters only, so strings shorter than two
                // characters never match. The first list entry whose prefix matches wins.
                if (strStatus != null && strStatus.Length >= 2 && akt.StatusText != null && akt.StatusText.Length >= 2
                    && strStatus.Substring(0, 2) == akt.StatusText.Substring(0, 2))
                {
                    // StatusFarbe is read as a 32-bit ARGB value.
                    stat = Color.FromArgb(akt.StatusFarbe);
                    return stat;
                }
            }
            return stat;
        }
        public bool ShowAkte(string strStatus)
        {
            foreach (AktenStatus akt in Liste)
            {
                if (strStatus == akt.StatusText)
                {
                    // Turns the terminal number into a bit mask; for example, TerminalNo "3" gives
                    // 1 << 2 = 4, and the file is hidden when bit 4 is set in NichtAnzeigen.
                    int iNo = 0;
                    int.TryParse(GlobalData.TerminalNo, out iNo);
                    int iNumer = 1;
                    iNumer <<= iNo-1;
                    if ((iNumer & akt.NichtAnzeigen) > 0)
                        return false;
                }
            }
            // Reached when no entry matches exactly, or when no matching entry has this terminal's
            // bit set.
            return true;
        }
        public static void SaveStatus(int Status, string StatusText,int Farbe)
        {
            try
            {
                // Searches by the Status field, not by ID; if no record has that value, nothing
                // happens.
                AktenStatus aktst = (AktenStatus)Session.DefaultSession.FindObject(typeof(AktenStatus), new BinaryOperator("Status", Status));
                if (aktst != null)
                {
                    aktst.StatusText = StatusText;
                    aktst.StatusFarbe = Farbe;
                    // In read-only mode the values are still assigned to the object but not
                    // written, and the user is told.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        aktst.Save();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(string.Format(ex.Message));
                MessageBox.Show(string.Format(ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
        public static void LoadStatus(int Status, out string StatusText, out int Farbe)
        {
            // These defaults are what callers receive when no record matches or the lookup throws.
            StatusText = "";
            Farbe = 0;
            try
            {

                AktenStatus aktst = (AktenStatus)Session.DefaultSession.FindObject(typeof(AktenStatus), new BinaryOperator("Status", Status));
                if (aktst != null)
                {
                    StatusText = aktst.StatusText;
                    Farbe = aktst.StatusFarbe;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(string.Format(ex.Message));
                MessageBox.Show(string.Format(ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
    }
}
