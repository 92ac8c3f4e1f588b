/*
 * Stores and reads per-terminal settings through DevExpress XPO: which letterhead file belongs to
 * a Word template, whether a template uses no letterhead, and which template file was last chosen
 * for a function and report type. Most database access goes through the default XPO session, which
 * is disconnected after use when GlobalData.DBCoseAfterUse is set. The two save methods first
 * delete the matching earlier record and then create a new one, so they rely on their delete
 * helpers running first. Writes are skipped in read-only mode. Errors are shown in a message box
 * and logged, except in GetBriefkopf, which passes them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
    public class EMailHlpClass
    {
        public static string GetMailTo(string strGutID)
        {
            string strTo = "";
            try
            {
            }
            catch (System.Exception ex)
            {
                string str = $"Fehler GetMailTo  Grund = {ex.Message}";
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);
            }
            return strTo;
        }
    }
    /// <summary>
    /// Summary description for BriefkopfVorlageBoundary.
    /// </summary>
    public class BriefkopfVorlageBoundary
    {
        public BriefkopfVorlageBoundary()
        {
        }

        /// <summary>
        /// Both arguments are reduced to bare names without folder or extension, so a document such
        /// as "C:\Vorlagen\Rechnung.docx" is stored as "Rechnung", and the lookup methods strip
        /// their argument the same way so they can find it.
        /// </summary>
        public static void SaveBriefkopf(string Briefkopf, string Dokument)
        {
            string BriefkopfTemplate = System.IO.Path.GetFileNameWithoutExtension(Dokument);
            string BriefkopfFile = System.IO.Path.GetFileNameWithoutExtension(Briefkopf);

            // This runs before the try block and handles its own errors, so a failed delete does
            // not stop the new record from being created; only the first match for this terminal
            // and name is removed.
            DeleteBriefkopfZuordnung(BriefkopfTemplate);
            try
            {
                // The new record is built in its own session, whose connection string is copied
                // from the default session, and this session is disconnected once the save is
                // done.
                Session tempSession = new Session();
                tempSession.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

                BriefkopfVorlage doc = new BriefkopfVorlage(tempSession);
                doc.TerminalNr = GlobalData.TerminalNo;
                doc.Dokument = BriefkopfTemplate;
                doc.Briefkopf = BriefkopfFile;

                // In read-only mode the record is silently discarded.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    doc.Save();
                }

                tempSession.Disconnect();
            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in BriefkopfVorlageBoundary.GetBriefkopf Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                // The default session is disconnected here because the earlier delete ran on it,
                // even though the new record used the separate session.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Only records that already exist are changed: if no record has this template name,
        /// nothing is created and the flag is lost.
        /// </summary>
        public static void SaveBriefkopfVerwenden(string Dokument, bool bVerwenden)
        {
            try
            {
                string BriefkopfTemplate = System.IO.Path.GetFileNameWithoutExtension(Dokument);

                // The lookup matches the template name only, not the terminal, so the first record
                // with that name from any terminal is updated.
                BriefkopfVorlage doc = (BriefkopfVorlage)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(BriefkopfVorlage), new DevExpress.Data.Filtering.BinaryOperator("Dokument", BriefkopfTemplate));

                if (doc != null)
                {
                    doc.KeinBriefkopfVerwenden = bVerwenden;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        doc.Save();
                    }
                }
            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in BriefkopfVorlageBoundary.GetBriefkopf Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Returns the full letterhead path for a template, or an empty string when no record
        /// exists or its letterhead name is empty.
        /// </summary>
        public static string GetBriefkopf(string Dokument)
        {
            try
            {
                String returnVal = "";
                string BriefkopfTemplate = System.IO.Path.GetFileNameWithoutExtension(Dokument);

                BriefkopfVorlage doc = (BriefkopfVorlage)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(BriefkopfVorlage), new DevExpress.Data.Filtering.BinaryOperator("Dokument", BriefkopfTemplate));

                // A null letterhead name throws here, and that error reaches the caller.
                if (doc != null && doc.Briefkopf.Length > 0)
                {
                    // The three parts are joined as plain strings with no separator added, so
                    // GlobalData.BriefkopfVorlagePath must supply its own trailing separator.
                    returnVal = GlobalData.BriefkopfVorlagePath + doc.Briefkopf + GlobalData.WordExtention;
                }

                return returnVal;
            }
            catch (System.Exception ex)
            {
                // Unlike the other methods, errors are passed on to the caller; the finally block
                // still disconnects the session first.
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

        }

        /// <summary>
        /// Returns the stored flag for the template name from any terminal, and false when no
        /// record exists or the lookup failed.
        /// </summary>
        public static bool GetKeinBriefkopfVerwenden(string Dokument)
        {
            string BriefkopfTemplate = System.IO.Path.GetFileNameWithoutExtension(Dokument);
            BriefkopfVorlage doc = null;

            try
            {
                doc = (BriefkopfVorlage)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(BriefkopfVorlage), new DevExpress.Data.Filtering.BinaryOperator("Dokument", BriefkopfTemplate));

                if (doc != null)
                {
                    return doc.KeinBriefkopfVerwenden;
                }

            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in BriefkopfVorlageBoundary.GetBriefkopf Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return false;
        }

        /// <summary>
        /// Expects a bare template name like the one SaveBriefkopf passes in; a full path would
        /// match nothing.
        /// </summary>
        public static void DeleteBriefkopfZuordnung(string Dokument)
        {
            BriefkopfVorlage doc = null;
            try
            {
                //Where Condition
                DevExpress.Data.Filtering.GroupOperator grOp = new DevExpress.Data.Filtering.GroupOperator();
                // A GroupOperator built without a type combines its operands with AND, so both the
                // terminal and the name must match.
                grOp.Operands.Add(new BinaryOperator("TerminalNr", GlobalData.TerminalNo, BinaryOperatorType.Equal));
                grOp.Operands.Add(new BinaryOperator("Dokument", Dokument, BinaryOperatorType.Equal));

                //Suche 
                doc = (BriefkopfVorlage)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(BriefkopfVorlage), grOp);

                // FindObject returns only the first match, so any further duplicates stay in
                // place.
                if (doc != null) doc.Delete();

            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in BriefkopfVorlageBoundary.DeleteBriefkopfZuordnung Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

        }
    }

    /// <summary>
    /// Remembers per terminal which template file was chosen for a function, keyed also by the
    /// report type of the current report.
    /// </summary>
    public class VorlageDateiauswahlBoundary
    {

        public VorlageDateiauswahlBoundary()
        {
        }

        /// <summary>
        /// Lets the user choose a .docx template in the folder shown in lbVerzeichniss; the choice is
        /// shown in the two labels and remembered for the function.
        /// </summary>
        public static void VorlageAuswaehlen(VorlagenFunktion Funktion, Label lbVerzeichniss, Label lbDateiname)
        {
            // The dialog opens in the folder currently shown in the label, so the last choice
            // becomes the starting point next time.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = lbVerzeichniss.Text;
            fileDialog.Filter = "Worddokument (*.docx)|*.docx|Alle Dateien (*.*)|*.*";
            // The startup path is saved so it can be restored afterwards, because the file dialog
            // can change the process's current directory and later relative paths would then
            // resolve elsewhere.
            String strPath = GlobalData.StartupPath;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                lbVerzeichniss.Text = GlobalFunction.GetPath(fileDialog.FileName);
                lbDateiname.Text = GlobalFunction.GetFilename(fileDialog.FileName);
                // The full file name is stored, not the two label texts.
                SaveVorlagenAuswahl(Funktion, fileDialog.FileName);
            }
            // The directory is restored whether the dialog was confirmed or cancelled.
            Environment.CurrentDirectory = strPath;
        }

        /// <summary>
        /// Does nothing unless GlobalData.VorlagenAuswahlSpeichern is set.
        /// </summary>
        public static void SaveVorlagenAuswahl(VorlagenFunktion Funktion, string Dateiname)
        {
            if (!GlobalData.VorlagenAuswahlSpeichern) return;

            // Unbekannt is only a start value, because both branches below replace it.
            GutachtenTyp typ = GutachtenTyp.Unbekannt;

            // The Angebot function always uses the Angebot type; every other function takes the
            // type of the report in GlobalData.GutachtenID, so the same function can hold a
            // different file for each report type.
            if (Funktion == VorlagenFunktion.Angebot)
            {
                typ = GutachtenTyp.Angebot;
            }
            else
            {
                GutachtenIDManager mananger = new GutachtenIDManager();
                typ = mananger.GetGutachtenTyp(GlobalData.GutachtenID);
            }

            DeleteVorlagenZuordnung(typ, Funktion, Dateiname);
            try
            {
                VorlageDateiauswahl doc = new VorlageDateiauswahl();
                doc.TerminalNr = GlobalData.TerminalNo;
                // The type and the function are stored as enum member names, so renaming an enum
                // member hides the rows saved under the old name.
                doc.GutachtenTyp = typ.ToString();
                doc.Funktion = Funktion.ToString();
                doc.Dateiname = Dateiname;
                
                // Unlike the letterhead save, read-only mode is reported to the user.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    doc.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in BriefkopfVorlageBoundary.GetBriefkopf Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
        }

        /// <summary>
        /// Returns an empty string when no choice is stored or the lookup failed.
        /// </summary>
        public static string GetDateiname(VorlagenFunktion Funktion)
        {
            string returnVal = "";
            GutachterDBV60.VorlageDateiauswahl sel = GetDateinameData(Funktion);
            if (sel != null)
                returnVal = sel.Dateiname;
            return returnVal;
        }

        /// <summary>
        /// Derives the report type the same way SaveVorlagenAuswahl does, so the lookup key matches
        /// the saved one; for Angebot the filter is this terminal, Funktion "Angebot" and
        /// GutachtenTyp "Angebot".
        /// </summary>
        public static GutachterDBV60.VorlageDateiauswahl GetDateinameData(VorlagenFunktion Funktion)
        {
            GutachtenTyp typ = GutachtenTyp.Unbekannt;

            if (Funktion == VorlagenFunktion.Angebot)
            {
                typ = GutachtenTyp.Angebot;
            }
            else
            {
                GutachtenIDManager mananger = new GutachtenIDManager();
                typ = mananger.GetGutachtenTyp(GlobalData.GutachtenID);
            }

            GutachterDBV60.VorlageDateiauswahl doc = null;
            try
            {
                //Where Condition
                DevExpress.Data.Filtering.GroupOperator grOp = new DevExpress.Data.Filtering.GroupOperator();
                grOp.Operands.Add(new BinaryOperator("TerminalNr", GlobalData.TerminalNo, BinaryOperatorType.Equal));
                grOp.Operands.Add(new BinaryOperator("Funktion", Funktion.ToString(), BinaryOperatorType.Equal));
                grOp.Operands.Add(new BinaryOperator("GutachtenTyp", typ.ToString(), BinaryOperatorType.Equal));

                //Suche 
                doc = (GutachterDBV60.VorlageDateiauswahl)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.VorlageDateiauswahl), grOp);

            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in VorlageDateiauswahlBoundary Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            // This is null when nothing matched or an error was shown.
            return doc;
        }
        
        /// <summary>
        /// Removes the stored template choices for this terminal, function and report type before
        /// SaveVorlagenAuswahl writes a new one.
        /// </summary>
        public static void DeleteVorlagenZuordnung(GutachtenTyp typ, VorlagenFunktion funktion, string Dateiname)
        {
            VorlageDateiauswahl doc = null;
            try
            {
                //Where Condition
                DevExpress.Data.Filtering.GroupOperator grOp = new DevExpress.Data.Filtering.GroupOperator();
                grOp.Operands.Add(new BinaryOperator("TerminalNr", GlobalData.TerminalNo, BinaryOperatorType.Equal));
                grOp.Operands.Add(new BinaryOperator("Funktion", funktion.ToString(), BinaryOperatorType.Equal));
                grOp.Operands.Add(new BinaryOperator("GutachtenTyp", typ.ToString(), BinaryOperatorType.Equal));

                //Suche 
                XPCollection archivCol = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.VorlageDateiauswahl), grOp);
                // The matches are copied into a list first, so records are not deleted from the
                // collection while it is still being enumerated.
                List<GutachterDBV60.VorlageDateiauswahl> list = new List<GutachterDBV60.VorlageDateiauswahl>();
                foreach (VorlageDateiauswahl v in archivCol)
                    list.Add(v);

                foreach (VorlageDateiauswahl d in list)
                {
                    // Each record has its own try block, so an error on one record is reported and
                    // the loop goes on with the next.
                    try
                    {
                        //Where Condition
                        DevExpress.Data.Filtering.GroupOperator MsSQLgrOp = new DevExpress.Data.Filtering.GroupOperator();
                        grOp.Operands.Add(new BinaryOperator("TerminalNr", GlobalData.TerminalNo, BinaryOperatorType.Equal));
                        MsSQLgrOp.Operands.Add(new BinaryOperator("Funktion", funktion.ToString(), BinaryOperatorType.Equal));
                        MsSQLgrOp.Operands.Add(new BinaryOperator("GutachtenTyp", typ.ToString(), BinaryOperatorType.Equal));
                        MsSQLgrOp.Operands.Add(new BinaryOperator("Dateiname", Dateiname, BinaryOperatorType.Equal));

                        //Suche                      
                        doc = (GutachterDBV60.VorlageDateiauswahl)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.VorlageDateiauswahl), grOp);

                        if (doc != null) doc.Delete();

                    }
                    catch (System.Exception ex)
                    {
                        string Fehler = $"Fehler in VorlageDateiauswahlBoundary.DeleteVorlageZuordnung Grund = {ex.Message}";
                        MessageBox.Show(Fehler);
                        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
                    }
                    finally
                    {
                        // With DBCoseAfterUse set, the default session is disconnected after every
                        // pass of the loop and again by the outer finally.
                        if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
                    }
                }
            }
            catch (System.Exception ex)
            {
                string Fehler = $"Fehler in VorlageDateiauswahlBoundary.DeleteVorlageZuordnung Grund = {ex.Message}";
                MessageBox.Show(Fehler);
                FendaRix.GlobalData.Logger.Logger.Error(Fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
    }
}
