/*
 * Tracks the last opened report ID for each terminal number in a LetzteAkte row keyed by
 * TerminalNo. ReadLastGutachtenID finds that row and loads the matching GutachtenIDs record. It
 * shows that record's number, file reference and subject in the main form's title bar, then
 * returns the stored ID. WriteLastGutachtenID overwrites the terminal's row, or builds a new row
 * when the terminal has none yet. Both methods use the XPO default session and log errors and show
 * them in a message box instead of throwing. Both disconnect the session at the end when the
 * global close-after-use flag is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class DBLetzeAkteBoundary
    {
        public static string ReadLastGutachtenID(string strTermno)
        {
            var strGutachtenID = "";
            try
            {  
                GutachterDBV60.LetzteAkte LetzeAkte = (GutachterDBV60.LetzteAkte)Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.LetzteAkte),
                    new BinaryOperator("TerminalNo", strTermno));

                if (LetzeAkte != null) // wenn schon Eintrag vorhanden dann ...
                {
                    // The nested try keeps a failure while loading report details, including an
                    // unset main form, from stopping the read. The title stays unchanged and the
                    // stored ID is still returned.
                    try
                    {
                        GutachterDBV60.GutachtenIDs GutachtenIDs = (GutachterDBV60.GutachtenIDs)Session.DefaultSession.FindObject(
                            typeof(GutachterDBV60.GutachtenIDs),
                            new BinaryOperator("GutachtenID", LetzeAkte.GutachtenID));

                        // If no report record matches the stored ID, the title is left alone, but
                        // the ID is still returned.
                        if (GutachtenIDs != null)
                        {
                            // Example: ID A17, reference 3 C 45, subject Wasserschaden gives
                            // "Gutachten Manager   ( Gutachtennr:A17   Akt. Zeichen:3 C 45
                            // Sache:Wasserschaden )".
                            GlobalData.Form1.Text = string.Format("Gutachten Manager   ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )", GutachtenIDs.GutachtenID, GutachtenIDs.Aktenzeichen, GutachtenIDs.Sache);
                        }
                    }
                    catch (Exception ex)
                    {
                        var strError = string.Format("Fehler beim Laden der GutachtenDaten  Grund={0}", ex.Message);
                        FendaRix.GlobalData.Logger.Logger.Debug(strError);
                        MessageBox.Show(strError);
                    }

                    strGutachtenID = LetzeAkte.GutachtenID;                                   // Gutachten Laden
                }
                else
                {
                    strGutachtenID = "";                                            // Terminal hat noch nie ein GA gehabt also auch keine Letzte Nummer im DB 
                }
            }
            catch (Exception ex)
            {
                // The ID is assigned only at the end of the try block, so an error in the terminal
                // lookup makes the method return an empty string.
                var strError = string.Format("Fehler beim lesen der letzten GutachtenNr  Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return strGutachtenID;
        }

        public static string WriteLastGutachtenID(string strTermno, string GutachtenID)
        {
            var strGutachtenIDReturn = "";
            try
            {
                GutachterDBV60.LetzteAkte LetzeAkte = (GutachterDBV60.LetzteAkte)Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.LetzteAkte),
                    new BinaryOperator("TerminalNo", strTermno));

                // An existing row is reused: only its GutachtenID changes, and it is saved unless
                // the database is read-only.
                if (LetzeAkte != null)
                {
                    LetzeAkte.GutachtenID = GutachtenID;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        LetzeAkte.Save();
                    }
                    else
                    {
                        // Returning here still runs the finally block, so the session disconnect
                        // also happens on this path.
                        return GutachtenID;
                    }
                }
                else
                {
                    // A new row is stored only by Save. In read-only mode it is built in memory, a
                    // message is shown, and it is never persisted.
                    GutachterDBV60.LetzteAkte LetzteAkte = new GutachterDBV60.LetzteAkte();   //Eintrag neu anlegen
                    LetzteAkte.TerminalNo = strTermno;
                    LetzteAkte.GutachtenID = GutachtenID;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        if (!FendaRix.GlobalData.DBReadOnlyModus)
                        {
                            LetzteAkte.Save();
                        }
                        else
                        {
                            return GutachtenID;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                var strError = string.Format("Fehler beim lesen der letzten GutachtenNr  Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return strGutachtenIDReturn;
        }


    }
}
