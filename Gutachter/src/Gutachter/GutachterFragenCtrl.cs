/*
 * Loads the questions and answers of the report in GlobalData.GutachtenID through XPO into an
 * in-memory list and shows one entry at a time for editing. The whole list is written back on save
 * or when the control is hidden. The current position m_FrageNr and the list m_Liste are the
 * shared state: SetData copies the visible fields into the entry at that position before each
 * navigation and save, and FillTextBox reloads the fields from the entry whose PosNr matches.
 * Deleting an entry only changes the list and renumbers PosNr. Within this control the database is
 * written only by SaveData, which removes all rows of the report through a separate OLE DB
 * connection and then inserts a fresh object for every entry that has a number or question text.
 * ControlEinblenden resets the position and fills both the list and the snapshot, and
 * ControlAusblenden saves and empties them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    /// <summary>
    /// Edits the questions of the report identified by GlobalData.GutachtenID one at a time and
    /// writes the whole set back on save.
    /// </summary>
    public class GutachterFragenCtrl : UserControlBase
    {
        private Form1 m_Form;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbNummerFrage;
        private System.Windows.Forms.Button btNaechsteFrage;
        private System.Windows.Forms.Button btVorherigeFrage;
        private System.Windows.Forms.Button btSuchen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbAntwort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbFrage;
        private System.Windows.Forms.Label lbXvonY;
        private System.Windows.Forms.Button btLoeschen;
        private System.Windows.Forms.TextBox tbAntwortEinleitung;
        private System.Windows.Forms.TextBox tbNummerAntwort;
        private System.Windows.Forms.TextBox tbFrageEinleitung;
        private System.Windows.Forms.Panel panelFragen;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;

        /// <summary>
        /// One-based position of the shown question; Count+1 stands for a new, not yet stored
        /// entry.
        /// </summary>
        int m_FrageNr = 1;
        /// <summary>
        /// Working copy of the report's questions, loaded in ascending IDD order; appends, edits
        /// and deletes happen here and reach the database only through SaveData.
        /// </summary>
        List<GutachterFragen> m_Liste = new List<GutachterFragen>();
        /// <summary>
        /// Snapshot of the stored questions, used only to detect unsaved changes.
        /// </summary>
        List<GutachterFragen> m_ListeSav = new List<GutachterFragen>();
        /// <summary>
        /// Set by LoescheAlleFragen: true only when the delete command ran without an exception;
        /// SaveData stops before inserting anything while it is false.
        /// </summary>
        bool m_bFragenGeloescht = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the passed form and builds the child controls through InitializeComponent before
        /// the inherited flag is set.
        /// </summary>
        public GutachterFragenCtrl(Form1 fm)
        {
            m_Form = fm;
            InitializeComponent();
            m_bBeiProgEndeConrolAusblendenAufrufen = true;
        }

        /// <summary>
        /// Resets to position 1 with Previous disabled, loads the list, shows the first entry and
        /// takes the snapshot. It returns true even when loading failed, since load errors are only
        /// logged and shown in a message box.
        /// </summary>
        public override bool ControlEinblenden()
        {
            m_Liste.Clear();
            btVorherigeFrage.Enabled = false;
            btNaechsteFrage.Enabled = true;
            this.m_FrageNr = 1;
            FillFrageList();
            FillTextBox();
            // Fills the snapshot by running the same query again after the working list has been
            // loaded.
            FragenAntwortenSichernInBackupListe();
            SetXvonY();
            
            // Runs after FillTextBox, so these parameter texts replace the introductions loaded
            // with the first question.
            this.tbFrageEinleitung.Text = GlobalData.Parameter.GetParameter(2095);
            this.tbAntwortEinleitung.Text = GlobalData.Parameter.GetParameter(2096);
            return true;
        }

        /// <summary>
        /// Refreshes the position label; it is hidden while the list is empty, so a brand-new first
        /// entry shows no "(1 von 0)".
        /// </summary>
        public void SetXvonY()
        {
            if (m_Liste.Count == 0)
            {
                lbXvonY.Visible = false;
            }
            else
            {
                lbXvonY.Visible = true;

                // On the empty slot after the last of five questions this reads "(6 von 5)".
                lbXvonY.Text = string.Format("({0} von {1})", m_FrageNr, m_Liste.Count);
            }

        }

        public override void ControlAusblenden()
        {
            // Saves when questions are held, were loaded, or a question number has been typed; the
            // lists and fields are emptied afterwards so the next ControlEinblenden reloads from the database.
            if (m_Liste.Count > 0 || m_ListeSav.Count > 0 || tbNummerFrage.Text.Length > 0)
                SaveData();

            m_Liste.Clear();
            m_ListeSav.Clear();
            ClearTextbox();
        }

        /// <summary>
        /// Returns early with an empty report ID, leaving the list as ControlEinblenden left it
        /// (cleared). On an exception the error is logged and shown, and the list keeps whatever
        /// entries were added before the failure.
        /// </summary>
        private void FillFrageList()
        {
            if (GlobalData.GutachtenID.Length == 0)
                return;

            try
            {
                // The single equality condition is wrapped in a GroupOperator with one operand,
                // which filters the same as the condition alone.
                BinaryOperator bin = new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal);
                GroupOperator group = new GroupOperator();
                group.Operands.Add(bin);
                XPCollection Liste = new XPCollection(Session.DefaultSession, typeof(GutachterFragen), group);
                // Ordered by IDD rather than PosNr; the index access in SetData assumes the two
                // orders agree.
                Liste.Sorting.AddRange(new SortProperty[] { new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                m_Liste.Clear();
                foreach (GutachterFragen db in Liste)
                {
                    m_Liste.Add(db);

                    // Writes each loaded number and question text to the console as it is added.
                    Console.WriteLine("FrageNr = {0}  Frage= {1}", db.FrageNummer, db.Frage);
                }
            }
            catch (Exception e1)
            {
                string bug = string.Format("Fehler beim Laden der GutachterFragen Daten={0}", e1.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(bug);

                MessageBox.Show(bug);
            }
            finally
            {
                // Runs after a failed load as well, so the shared session is released either way.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Copies the visible fields into the list, together with the current report ID and
        /// position. Example: with three entries and m_FrageNr 4, typing "4." appends a new entry
        /// with PosNr 4, and the label then reads "(4 von 4)". Called before every navigation, by
        /// SaveData and by IsDatenGeaendert.
        /// </summary>
        private void SetData()
        {
            // m_FrageNr equals Count+1 on the empty slot after the last question; that slot is
            // appended only once a question number has been typed.
            if (m_FrageNr > m_Liste.Count)
            {
                if (tbNummerFrage.Text.Length > 0)
                {
                    // The new object is only held in the list; SaveData later copies it into
                    // another new object for insertion.
                    GutachterFragen db = new GutachterFragen();

                    db.GutachtenID = GlobalData.GutachtenID;
                    db.PosNr = m_FrageNr;
                    db.FrageNummer = tbNummerFrage.Text;
                    db.EinleitungFrage = tbFrageEinleitung.Text;
                    db.Frage = tbFrage.Text;
                    db.AntwortNummer = tbNummerAntwort.Text;
                    db.EinleitungAntwort = tbAntwortEinleitung.Text;
                    db.Antwort = tbAntwort.Text;

                    m_Liste.Add(db);
                }
            }
            else
            {
                // A position inside the list overwrites the entry at index m_FrageNr-1, which
                // relies on PosNr running 1..n in list order, as the renumbering after a delete
                // keeps it.
                GutachterFragen db = m_Liste[m_FrageNr-1];

                // The report ID is overwritten with the current global ID, and PosNr with the
                // current position.
                db.GutachtenID = GlobalData.GutachtenID;
                db.PosNr = m_FrageNr;
                db.FrageNummer = tbNummerFrage.Text;
                db.EinleitungFrage = tbFrageEinleitung.Text;
                db.Frage = tbFrage.Text;
                db.AntwortNummer = tbNummerAntwort.Text;
                db.EinleitungAntwort = tbAntwortEinleitung.Text;
                db.Antwort = tbAntwort.Text;
            }
            SetXvonY();
        }

        /// <summary>
        /// Clears only the question number, question, answer number and answer. The two
        /// introduction fields keep their text, so an empty slot after the end starts with the
        /// introductions of the entry shown before it.
        /// </summary>
        private void ClearTextbox()
        {
            this.tbNummerFrage.Text = "";
            this.tbFrage.Text = "";
            this.tbNummerAntwort.Text = "";
            this.tbAntwort.Text = "";
        }

        /// <summary>
        /// Captures the visible fields and then steps back one position; at position 1 it only
        /// disables itself.
        /// </summary>
        private void btVorherigeFrage_Click(object sender, EventArgs e)
        {

            if (m_FrageNr > 1)
            {
                SetData();

                m_FrageNr--;
                ClearTextbox();
                FillTextBox();
                if (m_FrageNr == 1)
                    btVorherigeFrage.Enabled = false;
            }
            else
            {
                btVorherigeFrage.Enabled = false;
            }

            // Re-enables Next when the entry now shown has a number, for example after stepping
            // back from the empty slot after the end.
            if (tbNummerFrage.Text.Length > 0)
                btNaechsteFrage.Enabled = true;
        }

        /// <summary>
        /// Captures the visible fields and steps forward one position.
        /// </summary>
        private void btNaechsteFrage_Click(object sender, EventArgs e)
        {
            // Without a question number the position does not change, so an unnumbered entry is
            // never added.
            if (tbNummerFrage.Text.Length > 0)
            {
                SetData();

                // For example, position 3 of 3 becomes 4, for which FillTextBox finds no entry and
                // shows empty fields.
                m_FrageNr++;
                ClearTextbox();
                FillTextBox();
                // Landing on the empty slot after the end disables Next until a number is typed
                // there.
                if (tbNummerFrage.Text.Length == 0)
                    btNaechsteFrage.Enabled = false;
            }
            if (m_FrageNr > 1)
                btVorherigeFrage.Enabled = true;
        }

        /// <summary>
        /// Deletes every stored row of the current report through a separate OLE DB connection
        /// rather than the XPO session. The flag is set only after the command has run, and any
        /// exception is logged and shown instead of thrown.
        /// </summary>
        private void LoescheAlleFragen()
        {
            m_bFragenGeloescht = false;
            try
            {
                System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                cn.Open();

                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.Text;
                // OLE DB binds the ? placeholder by position; the parameter name is not used for
                // matching.
                cmd.CommandText = "Delete from GutachterFragen where GutachtenID = ?";
                cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID);

                // Ret is the number of affected rows; zero, for a report never saved before, still
                // counts as success.
                int Ret = cmd.ExecuteNonQuery();
                m_bFragenGeloescht = true;
                string bug = $"-->> {Ret} Fragen wurden gelöscht";
                FendaRix.GlobalData.Logger.Logger.Debug(bug);
                cn.Close();
            }
            catch (Exception e1)
            {
                string bug = string.Format("Fehler beim löschen der GutachterFragen Grund = {0}", e1.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(bug);

                MessageBox.Show(bug);

            }
        }

        /// <summary>
        /// Shows the entry whose PosNr equals m_FrageNr. On an empty list it clears the same four
        /// fields as ClearTextbox and leaves the introductions.
        /// </summary>
        private void FillTextBox()
        {

            try
            {

                if (m_Liste.Count > 0)
                {
                    // Any exception here is swallowed, and the label below is refreshed
                    // regardless.
                    GutachterFragen db = GetDataFromFrageNr(m_FrageNr);

                    if (db != null)
                    {
                        tbNummerFrage.Text = db.FrageNummer;
                        this.tbFrageEinleitung.Text = db.EinleitungFrage;
                        tbFrage.Text = db.Frage;
                        tbNummerAntwort.Text = db.AntwortNummer;
                        tbAntwortEinleitung.Text = db.EinleitungAntwort;
                        tbAntwort.Text = db.Antwort;
                    }
                    else
                    {
                        ClearTextbox();
                    }
                }
                else
                {
                    tbNummerFrage.Text = "";
                    tbFrage.Text = "";
                    tbNummerAntwort.Text = "";
                    tbAntwort.Text = "";
                }
            }
            catch
            {
            }
            SetXvonY();
        }

        /// <summary>
        /// Linear search by PosNr that returns the first match or null.
        /// </summary>
        GutachterFragen GetDataFromFrageNr( int FrageNr)
        {
            foreach (GutachterFragen db in m_Liste)
            {
                // Returns null for the empty slot after the end; callers then clear the fields.
                if (db.PosNr == FrageNr)
                {
                    return db;
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search for the first entry whose number equals the text exactly, using a
        /// case-sensitive ordinal string comparison; with duplicate numbers later entries are never
        /// found.
        /// </summary>
        GutachterFragen GetDataFromNummer(string Nummer)
        {
            foreach (GutachterFragen db in m_Liste)
            {
                if (db.FrageNummer == Nummer)
                {
                    return db;
                }
            }

            return null;
        }

        /// <summary>
        /// Does nothing without a report ID. It captures the visible question, deletes the stored
        /// rows, logs the list and inserts a fresh object for each entry. In read-only mode nothing
        /// is deleted, and the insert loop shows a message instead of saving.
        /// </summary>
        private void SaveData()
        {
            if (GlobalData.GutachtenID.Length == 0)
                return;

            // Puts the visible question into the list first, otherwise the edits made since the
            // last navigation would be lost by the delete below.
            SetData();

            // Every stored row of this report is deleted before the list is written back, so
            // saving twice never duplicates rows; the captured edits of the visible question must
            // already be in the list at this point.
            if (!FendaRix.GlobalData.DBReadOnlyModus)
            {
                LoescheAlleFragen();
                if (!m_bFragenGeloescht)
                    return;
            }

            // Logs how many entries will be considered, including those the insert loop will skip.
            string bug = string.Format("-->> {0} Fragen stehen in der Liste", m_Liste.Count);
            FendaRix.GlobalData.Logger.Logger.Debug(bug);

            try
            {
                // This first pass only writes to the log; nothing is stored.
                foreach (GutachterFragen db in m_Liste)
                {
                    // An entry counts as non-empty when either its number or its question text has
                    // content, so an entry with a number but no text is saved.
                    if (db.FrageNummer.Length > 0 || db.Frage.Length > 0)
                    {
                        bug = string.Format("-->> FRAGE Speichern : GutID = {0} Position = {1} FrageNr = {2}", GlobalData.GutachtenID, db.PosNr, db.FrageNummer);
                        FendaRix.GlobalData.Logger.Logger.Debug(bug);
                        bug = string.Format("{0}", db.Frage);
                        FendaRix.GlobalData.Logger.Logger.Debug(bug);
                        FendaRix.GlobalData.Logger.Logger.Debug("");
                        bug = string.Format("{0}", db.Antwort);
                        FendaRix.GlobalData.Logger.Logger.Debug(bug);
                        FendaRix.GlobalData.Logger.Logger.Debug("");
                    }
                    else
                    {
                        bug = string.Format("-->> ERROR : GutID = {0} Pos = {1} db.FrageNummer.Length oder db.Frage.Length war 0 FrageNummer.Lenght = {2} Frage.Length = {3}", GlobalData.GutachtenID, db.PosNr, db.FrageNummer.Length, db.Frage.Length);
                        FendaRix.GlobalData.Logger.Logger.Debug(bug);
                    }
                }

                // Second pass: each non-empty entry is inserted in list order with its own PosNr.
                foreach (GutachterFragen db in m_Liste)
                {
                    if ( db.FrageNummer.Length > 0 || db.Frage.Length > 0)
                    {
                        // Fresh objects are inserted because the rows behind the loaded objects
                        // were just deleted. Entries whose number and question text are both empty
                        // are skipped, as the log loop above reports.
                        GutachterFragen Frage = new GutachterFragen();

                        // Loaded entries keep the report ID they were read with, which equals the
                        // filter value; entries captured by SetData get the current global ID.
                        Frage.GutachtenID = db.GutachtenID;
                        Frage.PosNr = db.PosNr;
                        Frage.FrageNummer = db.FrageNummer;
                        Frage.EinleitungFrage = db.EinleitungFrage;
                        Frage.Frage = db.Frage;
                        Frage.AntwortNummer = db.AntwortNummer;
                        Frage.EinleitungAntwort = db.EinleitungAntwort;
                        Frage.Antwort = db.Antwort;

                        if (!FendaRix.GlobalData.DBReadOnlyModus)
                        {
                            Frage.Save();
                        }
                        else
                        {
                            // Shown once per non-empty question, and nothing is inserted while
                            // read-only.
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }
                    }
                }

                bug = string.Format("-->> SPEICHER OK <<--- ");
                FendaRix.GlobalData.Logger.Logger.Debug(bug);
            }
            catch (Exception e1)
            {
                // An exception ends the insert loop; entries saved before it stay stored, and the
                // reason is logged and shown.
                string bug1 = string.Format("Fehler beim Speichern der Fragen Grund = {0}", e1.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(bug1);

                MessageBox.Show(bug1);
            }
        }

        /// <summary>
        /// Enables Next as soon as a number is typed; clearing the field does not disable it.
        /// </summary>
        private void tbFrageNr_TextChanged(object sender, EventArgs e)
        {
            if (tbNummerFrage.Text.Length > 0)
                btNaechsteFrage.Enabled = true;
        }

        private void tbFrage_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbAntwort_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The search term is read from the question number field itself. On a hit the position
        /// jumps to the found entry's PosNr and all six fields are loaded from that entry.
        /// </summary>
        private void btSuchen_Click(object sender, EventArgs e)
        {
            // Exact string match on the first entry with the typed number; "1" does not find "1.".
            GutachterFragen db = GetDataFromNummer(tbNummerFrage.Text);
            if (db != null)
            {
                m_FrageNr = db.PosNr;
                tbNummerFrage.Text = db.FrageNummer;
                tbFrageEinleitung.Text = db.EinleitungFrage;
                tbFrage.Text = db.Frage;
                tbNummerAntwort.Text = db.AntwortNummer;
                tbAntwortEinleitung.Text = db.EinleitungAntwort;
                tbAntwort.Text = db.Antwort;
                // Both buttons are enabled first and Previous is disabled again only when the hit
                // is the first position.
                btVorherigeFrage.Enabled = true;
                btNaechsteFrage.Enabled = true;
                if (m_FrageNr == 1)
                    btVorherigeFrage.Enabled = false;
            }
            else
            {
                MessageBox.Show("Frage nicht gefunden !!!");
                // On a miss the number field is reset to the current position's number, so the
                // typed search text is not left standing as the question's number.
                db = GetDataFromFrageNr(m_FrageNr);
                if (db != null)
                    tbNummerFrage.Text = db.FrageNummer;
            }
        }

        /// <summary>
        /// After a Yes in the confirmation dialog, removes the first entry whose number matches the
        /// number field and renumbers the rest. Example: five entries, position 3 showing "3.":
        /// m_FrageNr becomes 2, four entries remain with PosNr 1..4, and the former second entry is
        /// shown.
        /// </summary>
        private void btLoeschen_Click(object sender, EventArgs e)
        {
            DialogResult Frage = MessageBox.Show("Frage/Antwort wirklich löschen ?", "GM", MessageBoxButtons.YesNo);
            if (Frage == DialogResult.Yes)
            {
                // Stepped back before removal so the view lands on the preceding question;
                // position 1 stays at 1 and then shows the question that moved up.
                if (m_FrageNr > 1) m_FrageNr--;
                // The entry is looked up by the typed number, not by position, so editing the
                // number field first changes which entry is removed.
                GutachterFragen db = GetDataFromNummer(tbNummerFrage.Text);
                if (db != null)
                {
                    foreach (GutachterFragen  d in m_Liste)
                    {
                        if (d.FrageNummer == tbNummerFrage.Text)
                        {
                            // The break right after Remove is required: continuing the foreach
                            // over the changed list would throw InvalidOperationException.
                            m_Liste.Remove(d);
                            int x = 1;
                            // Renumbers the remaining entries 1..n so positions stay gapless for
                            // SetData and GetDataFromFrageNr. The database row disappears only on
                            // the next save.
                            foreach (GutachterFragen d1 in m_Liste)
                            {
                                d1.PosNr = x++;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // When nothing matches, nothing is removed, but the position has already been
                    // stepped back.
                    MessageBox.Show("Frage nicht gefunden !!!");
                    db = GetDataFromFrageNr(m_FrageNr);
                    if (db != null)
                        tbNummerFrage.Text = db.FrageNummer;
                }
                // Clearing before refilling ensures the removed entry's fields vanish even when no
                // entry exists at the new position; FillTextBox also refreshes the label.
                ClearTextbox();
                FillTextBox();
                if (m_FrageNr == 1)
                    btVorherigeFrage.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the same query as FillFrageList but fills m_ListeSav; an empty report ID leaves the
        /// snapshot unchanged.
        /// </summary>
        private void FragenAntwortenSichernInBackupListe()
        {
            if (GlobalData.GutachtenID.Length == 0)
                return;

            try
            {
                BinaryOperator bin = new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal);
                GroupOperator group = new GroupOperator();
                group.Operands.Add(bin);
                XPCollection Liste = new XPCollection(Session.DefaultSession, typeof(GutachterFragen), group);
                Liste.Sorting.AddRange(new SortProperty[] { new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                m_ListeSav.Clear();
                foreach (GutachterFragen db in Liste)
                {
                    m_ListeSav.Add(db);
                }
            }
            catch (Exception e1)
            {
                string bug = string.Format("Fehler beim Laden der GutachterFragen Daten={0}", e1.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(bug);

                MessageBox.Show(bug);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        private bool IsDatenGeaendert()
        {
            // Writes the visible fields into the list before comparing, so this check has that
            // side effect. Lists of different length always count as changed; equal lengths are
            // compared field by field at the same index, without PosNr and GutachtenID.
            SetData();

            if (m_Liste.Count == m_ListeSav.Count)
            {
                int x = 0;
                foreach (GutachterFragen db in m_Liste)
                {
                    // Index x advances in step with the loop, and the equal counts checked above
                    // guarantee m_ListeSav[x] exists.
                    GutachterFragen dbsav = m_ListeSav[x];
                    if ( (db.FrageNummer != dbsav.FrageNummer) || (db.EinleitungFrage != dbsav.EinleitungFrage) || (db.Frage != dbsav.Frage) ||
                        (db.AntwortNummer != dbsav.AntwortNummer) || (db.EinleitungAntwort != dbsav.EinleitungAntwort) || (db.Antwort != dbsav.Antwort)
                        )
                    {
                        return true;
                    }
                    x++;
                }
                return false;
            }
            else
                return true;
        }

        private void tbNummer_Leave(object sender, EventArgs e)
        {
            // The answer number always mirrors the question number once the field is left.
            tbNummerAntwort.Text = tbNummerFrage.Text;

        }

        private void GutachterFragen_Resize(object sender, EventArgs e)
        {
            Size szPanel = this.panelFragen.Size;
            Size szCtrl = this.Size;

            int ScrollbreiteUndLinkerRand = szCtrl.Width - szPanel.Width;
            // The fixed 40 pixels give 20 above, matching the y of 20 used below, and 20 below the
            // panel.
            int ScrollbreiteObenUntenRand = 40;
            // Centres the panel horizontally, e.g. control 825 wide and panel 667 wide gives x =
            // 79; the height is the control height minus 40, e.g. 659 gives 619.
            int x = ScrollbreiteUndLinkerRand / 2;
            panelFragen.Location = new System.Drawing.Point(x, 20);
            panelFragen.Size = new System.Drawing.Size(panelFragen.Size.Width, szCtrl.Height-  ScrollbreiteObenUntenRand);
        }

        /// <summary>
        /// Saves the list and reloads the snapshot; SaveData shows its own messages on failure, and
        /// the success message follows afterwards.
        /// </summary>
        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            SaveData();
            // Reloads the backup list so IsDatenGeaendert compares against what was just saved.
            FragenAntwortenSichernInBackupListe();
            MessageBox.Show("Fragen wurden erfolgreich gespeichert !!!");
        }

        private void tbFrage_TextChanged_1(object sender, EventArgs e)
        {
            // Warns after more than three characters of question text without a number; the yellow
            // marking is removed once either condition no longer holds.
            if (tbNummerFrage.Text.Length == 0 && tbFrage.Text.Length > 3)
            {
                // As this runs on every change, the message box appears again for each further
                // keystroke while the number field stays empty.
                MessageBox.Show("Bitte die Frage im Eingabefeld nummerieren");
                tbNummerFrage.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                if (tbNummerFrage.BackColor == System.Drawing.Color.Yellow)
                    tbNummerFrage.BackColor = System.Drawing.Color.White;
            }
        }

        private void GutachterFragen_Load(object sender, EventArgs e)
        {
            // The dictionary is loaded from the program folder only at run time and with spell
            // checking enabled; otherwise both editors are detached from the checker.
            if (this.DesignMode == false && GlobalData.SpellChecker == true)
            {
                // The dictionary file is expected next to the executable in
                // Application.StartupPath.
                string DictPath = Application.StartupPath + "\\de-german-v2-whole.dict";
                this.ultraSpellChecker1.Dictionary = DictPath;
            }
            else
            {
                this.tbFrage.SpellChecker = null;
                this.tbAntwort.SpellChecker = null;
            }

        }

        /// <summary>
        /// Disposes the components container, which owns the spell checker and tooltip manager,
        /// only on explicit disposal, then lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: the Click handlers of the five buttons,
        /// tbFrage_TextChanged_1 for the question editor, TextChanged and Leave for the question
        /// number, and Load and Resize for the control. Renaming a handler requires changing it
        /// here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachterFragenCtrl));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nächste Frage eingeben...", Infragistics.Win.ToolTipImage.Default, "GM Hilfe", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Vorige Frage bearbeiten", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.tbAntwortEinleitung = new System.Windows.Forms.TextBox();
            this.tbNummerAntwort = new System.Windows.Forms.TextBox();
            this.tbFrageEinleitung = new System.Windows.Forms.TextBox();
            this.btLoeschen = new System.Windows.Forms.Button();
            this.lbXvonY = new System.Windows.Forms.Label();
            this.tbFrage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            this.tbAntwort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btSuchen = new System.Windows.Forms.Button();
            this.btNaechsteFrage = new System.Windows.Forms.Button();
            this.btVorherigeFrage = new System.Windows.Forms.Button();
            this.tbNummerFrage = new System.Windows.Forms.TextBox();
            this.panelFragen = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAntwort)).BeginInit();
            this.panelFragen.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ubSpeichern);
            this.groupBox1.Controls.Add(this.tbAntwortEinleitung);
            this.groupBox1.Controls.Add(this.tbNummerAntwort);
            this.groupBox1.Controls.Add(this.tbFrageEinleitung);
            this.groupBox1.Controls.Add(this.btLoeschen);
            this.groupBox1.Controls.Add(this.lbXvonY);
            this.groupBox1.Controls.Add(this.tbFrage);
            this.groupBox1.Controls.Add(this.tbAntwort);
            this.groupBox1.Controls.Add(this.btSuchen);
            this.groupBox1.Controls.Add(this.btNaechsteFrage);
            this.groupBox1.Controls.Add(this.btVorherigeFrage);
            this.groupBox1.Controls.Add(this.tbNummerFrage);
            this.groupBox1.Location = new System.Drawing.Point(29, 21);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(602, 552);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fragen erfasssen und beantworten";
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(199, 477);
            this.ubSpeichern.Margin = new System.Windows.Forms.Padding(4);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(207, 52);
            this.ubSpeichern.TabIndex = 51;
            this.ubSpeichern.TabStop = false;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // tbAntwortEinleitung
            // 
            this.tbAntwortEinleitung.Location = new System.Drawing.Point(39, 273);
            this.tbAntwortEinleitung.Margin = new System.Windows.Forms.Padding(4);
            this.tbAntwortEinleitung.Name = "tbAntwortEinleitung";
            this.tbAntwortEinleitung.Size = new System.Drawing.Size(310, 22);
            this.tbAntwortEinleitung.TabIndex = 29;
            this.tbAntwortEinleitung.TabStop = false;
            // 
            // tbNummerAntwort
            // 
            this.tbNummerAntwort.Location = new System.Drawing.Point(366, 273);
            this.tbNummerAntwort.Margin = new System.Windows.Forms.Padding(4);
            this.tbNummerAntwort.Name = "tbNummerAntwort";
            this.tbNummerAntwort.Size = new System.Drawing.Size(69, 22);
            this.tbNummerAntwort.TabIndex = 28;
            this.tbNummerAntwort.TabStop = false;
            // 
            // tbFrageEinleitung
            // 
            this.tbFrageEinleitung.Location = new System.Drawing.Point(39, 38);
            this.tbFrageEinleitung.Margin = new System.Windows.Forms.Padding(4);
            this.tbFrageEinleitung.Name = "tbFrageEinleitung";
            this.tbFrageEinleitung.Size = new System.Drawing.Size(310, 22);
            this.tbFrageEinleitung.TabIndex = 27;
            this.tbFrageEinleitung.TabStop = false;
            // 
            // btLoeschen
            // 
            this.btLoeschen.Location = new System.Drawing.Point(665, 34);
            this.btLoeschen.Margin = new System.Windows.Forms.Padding(4);
            this.btLoeschen.Name = "btLoeschen";
            this.btLoeschen.Size = new System.Drawing.Size(119, 31);
            this.btLoeschen.TabIndex = 26;
            this.btLoeschen.TabStop = false;
            this.btLoeschen.Text = "Frage löschen";
            this.btLoeschen.UseVisualStyleBackColor = true;
            this.btLoeschen.Click += new System.EventHandler(this.btLoeschen_Click);
            // 
            // lbXvonY
            // 
            this.lbXvonY.Location = new System.Drawing.Point(520, 276);
            this.lbXvonY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbXvonY.Name = "lbXvonY";
            this.lbXvonY.Size = new System.Drawing.Size(97, 21);
            this.lbXvonY.TabIndex = 24;
            this.lbXvonY.Text = "..";
            // 
            // tbFrage
            // 
            this.tbFrage.AcceptsReturn = true;
            this.tbFrage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFrage.Location = new System.Drawing.Point(39, 69);
            this.tbFrage.Margin = new System.Windows.Forms.Padding(4);
            this.tbFrage.Multiline = true;
            this.tbFrage.Name = "tbFrage";
            this.tbFrage.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFrage.Size = new System.Drawing.Size(536, 180);
            this.tbFrage.SpellChecker = this.ultraSpellChecker1;
            this.tbFrage.TabIndex = 2;
            this.tbFrage.TextChanged += new System.EventHandler(this.tbFrage_TextChanged_1);
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            // 
            // tbAntwort
            // 
            this.tbAntwort.AcceptsReturn = true;
            this.tbAntwort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAntwort.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAntwort.Location = new System.Drawing.Point(39, 306);
            this.tbAntwort.Margin = new System.Windows.Forms.Padding(4);
            this.tbAntwort.Multiline = true;
            this.tbAntwort.Name = "tbAntwort";
            this.tbAntwort.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAntwort.Size = new System.Drawing.Size(536, 140);
            this.tbAntwort.SpellChecker = this.ultraSpellChecker1;
            this.tbAntwort.TabIndex = 3;
            // 
            // btSuchen
            // 
            this.btSuchen.Location = new System.Drawing.Point(454, 34);
            this.btSuchen.Margin = new System.Windows.Forms.Padding(4);
            this.btSuchen.Name = "btSuchen";
            this.btSuchen.Size = new System.Drawing.Size(119, 31);
            this.btSuchen.TabIndex = 9;
            this.btSuchen.TabStop = false;
            this.btSuchen.Text = "Frage suchen";
            this.btSuchen.UseVisualStyleBackColor = true;
            this.btSuchen.Click += new System.EventHandler(this.btSuchen_Click);
            // 
            // btNaechsteFrage
            // 
            this.btNaechsteFrage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btNaechsteFrage.Location = new System.Drawing.Point(444, 477);
            this.btNaechsteFrage.Margin = new System.Windows.Forms.Padding(4);
            this.btNaechsteFrage.Name = "btNaechsteFrage";
            this.btNaechsteFrage.Size = new System.Drawing.Size(131, 52);
            this.btNaechsteFrage.TabIndex = 4;
            this.btNaechsteFrage.Text = ">>";
            ultraToolTipInfo1.ToolTipText = "Nächste Frage eingeben...";
            ultraToolTipInfo1.ToolTipTitle = "GM Hilfe";
            this.ultraToolTipManager1.SetUltraToolTip(this.btNaechsteFrage, ultraToolTipInfo1);
            this.btNaechsteFrage.UseVisualStyleBackColor = true;
            this.btNaechsteFrage.Click += new System.EventHandler(this.btNaechsteFrage_Click);
            // 
            // btVorherigeFrage
            // 
            this.btVorherigeFrage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btVorherigeFrage.Location = new System.Drawing.Point(39, 479);
            this.btVorherigeFrage.Margin = new System.Windows.Forms.Padding(4);
            this.btVorherigeFrage.Name = "btVorherigeFrage";
            this.btVorherigeFrage.Size = new System.Drawing.Size(113, 50);
            this.btVorherigeFrage.TabIndex = 7;
            this.btVorherigeFrage.TabStop = false;
            this.btVorherigeFrage.Text = "<<";
            ultraToolTipInfo2.ToolTipText = "Vorige Frage bearbeiten";
            this.ultraToolTipManager1.SetUltraToolTip(this.btVorherigeFrage, ultraToolTipInfo2);
            this.btVorherigeFrage.UseVisualStyleBackColor = true;
            this.btVorherigeFrage.Click += new System.EventHandler(this.btVorherigeFrage_Click);
            // 
            // tbNummerFrage
            // 
            this.tbNummerFrage.Location = new System.Drawing.Point(366, 38);
            this.tbNummerFrage.Margin = new System.Windows.Forms.Padding(4);
            this.tbNummerFrage.Name = "tbNummerFrage";
            this.tbNummerFrage.Size = new System.Drawing.Size(69, 22);
            this.tbNummerFrage.TabIndex = 1;
            this.tbNummerFrage.TextChanged += new System.EventHandler(this.tbFrageNr_TextChanged);
            this.tbNummerFrage.Leave += new System.EventHandler(this.tbNummer_Leave);
            // 
            // panelFragen
            // 
            this.panelFragen.BackColor = System.Drawing.SystemColors.Control;
            this.panelFragen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFragen.Controls.Add(this.groupBox1);
            this.panelFragen.Location = new System.Drawing.Point(67, 31);
            this.panelFragen.Margin = new System.Windows.Forms.Padding(4);
            this.panelFragen.Name = "panelFragen";
            this.panelFragen.Size = new System.Drawing.Size(667, 596);
            this.panelFragen.TabIndex = 1;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // GutachterFragenCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.panelFragen);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GutachterFragen";
            this.Size = new System.Drawing.Size(825, 659);
            this.Load += new System.EventHandler(this.GutachterFragen_Load);
            this.Resize += new System.EventHandler(this.GutachterFragen_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAntwort)).EndInit();
            this.panelFragen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
