/*
 * Looks up DatenFeststellungenReiterBezeichnung records in the XPO default session by one of three
 * keys: placeholder name, tab number, or tab caption. FindPlatzhalterValue turns a found record's
 * tab number into a call to one of 32 numbered getters on FeststellungenDatenBoundary and returns
 * that text. All three lookups follow the same pattern. A single-operand GroupOperator goes to
 * FindObject. Errors are logged and shown in a MessageBox instead of being thrown. A finally block
 * disconnects the default session when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace Gutachter
{
    /// <summary>
    /// Holds no fields, and the constructor does nothing, so an instance is only a way to reach
    /// LoadDatas and LoadDatasFromCaption; FindPlatzhalterValue is static.
    /// </summary>
    public class DatenFeststellungenReiterBezeichnungBoundary
    {
        public DatenFeststellungenReiterBezeichnungBoundary()
        {

        }

        /// <summary>
        /// Returns the getter result for the tab that the placeholder's record names. If no record
        /// matches, the tab number is outside 1 to 32, or anything throws, it returns the initial
        /// empty value. Example: a record with Platzhalter equal to strPlatzhalter and TabNummer
        /// "5" yields GetOrtsterminT5().
        /// </summary>
        public static string FindPlatzhalterValue(string strPlatzhalter)
        {
            string PlatzhalterValue = "";
            // Stays null unless FindObject finds a match, and the null check below picks the
            // not-found branch from it.
            DatenFeststellungenReiterBezeichnung platzhalter = null;

            try
            {
                try
                {
                    var groupOperatorPlatzhalter = new GroupOperator();
                    // Exact equality on the Platzhalter property; FindObject yields one matching
                    // object or null, so if several records share a placeholder name only one of
                    // them is used.
                    groupOperatorPlatzhalter.Operands.Add(new BinaryOperator("Platzhalter", strPlatzhalter, BinaryOperatorType.Equal));
                    platzhalter = ((DatenFeststellungenReiterBezeichnung)Session.DefaultSession.FindObject(typeof(DatenFeststellungenReiterBezeichnung), groupOperatorPlatzhalter));

                    if (platzhalter != null)
                    {
                        int TabNo = 0;
                        // TabNummer is text. TryParse sets TabNo to 0 for null, blank or
                        // non-numeric values such as "x", and 0 matches no case, so the result
                        // stays empty. A value such as " 7 " parses to 7 because TryParse allows
                        // surrounding whitespace.
                        int.TryParse(platzhalter.TabNummer, out TabNo);

                        // Case n calls GetOrtsterminTn for n from 1 to 32. There is no default
                        // branch, so 0, negatives and numbers above 32 leave PlatzhalterValue
                        // unchanged.
                        switch (TabNo)
                        {
                            case 1:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT1();
                                break;
                            case 2:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT2();
                                break;
                            case 3:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT3();
                                break;
                            case 4:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT4();
                                break;
                            case 5:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT5();
                                break;
                            case 6:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT6();
                                break;
                            case 7:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT7();
                                break;
                            case 8:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT8();
                                break;
                            case 9:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT9();
                                break;
                            case 10:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT10();
                                break;
                            case 11:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT11();
                                break;
                            case 12:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT12();
                                break;
                            case 13:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT13();
                                break;
                            case 14:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT14();
                                break;
                            case 15:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT15();
                                break;
                            case 16:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT16();
                                break;
                            case 17:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT17();
                                break;
                            case 18:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT18();
                                break;
                            case 19:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT19();
                                break;
                            case 20:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT20();
                                break;
                            case 21:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT21();
                                break;
                            case 22:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT22();
                                break;
                            case 23:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT23();
                                break;
                            case 24:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT24();
                                break;
                            case 25:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT25();
                                break;
                            case 26:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT26();
                                break;
                            case 27:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT27();
                                break;
                            case 28:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT28();
                                break;
                            case 29:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT29();
                                break;
                            case 30:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT30();
                                break;
                            case 31:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT31();
                                break;
                            case 32:
                                PlatzhalterValue = FeststellungenDatenBoundary.GetOrtsterminT32();
                                break;

                        }


                    }
                    else
                    {
                        // A missing placeholder is not treated as an error: it only writes a debug
                        // entry, shows no dialog, and the method returns the empty value.
                        string Grund = string.Format("Platzhalter = {0} nicht gefunden", strPlatzhalter);
                        FendaRix.GlobalData.Logger.Logger.Debug(Grund);
                    }

                }
                catch (Exception ex)
                {
                    // Catches failures from the query or from the getter call. It logs the message
                    // and shows it in a blocking dialog, then falls through. The assignment never
                    // completed, so the empty value is returned.
                    string Grund = string.Format("Fehler beim Laden der DatenFeststellungenReiterBezeichnung Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(Grund);
                    MessageBox.Show(Grund);
                }

            }
            finally
            {
                // Runs on success, not-found and error alike. When DBCoseAfterUse is true, the
                // default session is disconnected after every lookup.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            // Logging sits after the finally, so it happens on every path, including after an
            // error dialog. The sTrenner entry brackets the name line and the value line so each
            // lookup forms its own block in the log.
            string sTrenner = string.Format("");
            FendaRix.GlobalData.Logger.Logger.Debug(sTrenner);
            string sNachricht = string.Format("Platzhalter = {0} :", strPlatzhalter);
            FendaRix.GlobalData.Logger.Logger.Debug(sNachricht);
            // The value is logged as returned; an empty result still produces its own log line.
            string sValue = string.Format("{0}", PlatzhalterValue);
            FendaRix.GlobalData.Logger.Logger.Debug(sValue);
            FendaRix.GlobalData.Logger.Logger.Debug(sTrenner);
      

            // Never null on any path, because the variable starts non-null and every getter result
            // assigned to it comes from the switch.
            return PlatzhalterValue;
        }

        /// <summary>
        /// Finds the record whose TabNummer equals Tabno. It returns null when nothing matches or
        /// the query throws. The error dialog and the optional disconnect work as in
        /// FindPlatzhalterValue.
        /// </summary>
        public DatenFeststellungenReiterBezeichnung LoadDatas(int Tabno)
        {
            // Returned unchanged as null if FindObject throws, so callers must handle null on both
            // the not-found and the error path.
            DatenFeststellungenReiterBezeichnung BezeichnungReiter = null;

            try
            {
                try
                {
                    var groupOperatorBezeichnungReiter = new GroupOperator();
                    // Compares TabNummer with Tabno passed as an int, in a single-operand group
                    // like the other lookups.
                    groupOperatorBezeichnungReiter.Operands.Add(new BinaryOperator("TabNummer", Tabno, BinaryOperatorType.Equal));
                    BezeichnungReiter = ((DatenFeststellungenReiterBezeichnung)Session.DefaultSession.FindObject(typeof(DatenFeststellungenReiterBezeichnung), groupOperatorBezeichnungReiter));
                }
                catch (Exception ex)
                {
                    string Grund = string.Format("Fehler beim Laden der DatenFeststellungenReiterBezeichnung Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(Grund);
                    // The dialog blocks until dismissed; afterwards the finally still runs and
                    // null is returned.
                    MessageBox.Show(Grund);
                }

            }
            finally
            {
                // Disconnects only when DBCoseAfterUse is true; otherwise the default session
                // stays connected for later calls.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return BezeichnungReiter;
        }

        /// <summary>
        /// Same lookup as LoadDatas, but keyed on the tab caption stored in BezeichnungReiter. The
        /// comparison is plain equality, so a caption with different spacing finds nothing and the
        /// method returns null.
        /// </summary>
        public DatenFeststellungenReiterBezeichnung LoadDatasFromCaption(string ReiterBezeichnung)
        {
            DatenFeststellungenReiterBezeichnung BezeichnungReiter = null;

            try
            {
                try
                {
                    var groupOperatorBezeichnungReiter = new GroupOperator();
                    // Despite the shared name, the string in the criterion is the property path,
                    // and ReiterBezeichnung is the value compared against it.
                    groupOperatorBezeichnungReiter.Operands.Add(new BinaryOperator("BezeichnungReiter", ReiterBezeichnung, BinaryOperatorType.Equal));
                    BezeichnungReiter = ((DatenFeststellungenReiterBezeichnung)Session.DefaultSession.FindObject(typeof(DatenFeststellungenReiterBezeichnung), groupOperatorBezeichnungReiter));
                }
                catch (Exception ex)
                {
                    string Grund = string.Format("Fehler beim Laden der DatenFeststellungenReiterBezeichnung Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(Grund);
                    // Like the other two methods, it reports the failure to the user and does not
                    // rethrow, so a failed query and a missing caption both look like null to the
                    // caller.
                    MessageBox.Show(Grund);
                }

            }
            finally
            {
                // Runs after either outcome, so the disconnect setting applies even when an error
                // dialog was shown.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return BezeichnungReiter;
        }
    }
}
