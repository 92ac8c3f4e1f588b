/*
 * Lets the user edit the 32 free-text findings of the current report on a tab control and keeps
 * them as one DatenFeststellungen record in the default XPO session. The constructor renames or
 * removes tabs from the title records, and ControlEinblenden then loads the record for
 * GlobalData.GutachtenID into the boxes tbT1 to tbT32. Hiding the control and clicking the save
 * button both run LoescheData and then SaveData: the stored record is deleted, a new one is
 * written from all boxes, and it is reloaded. LoadData keeps the record it read in pSaveData as
 * the baseline for IsDataChanged. The read-only flag guards deleting and writing, and
 * DBCoseAfterUse disconnects the session after each load and each delete.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using FendaRix;
using Gutachter;
using Infragistics.Win.UltraWinSpellChecker;

namespace Gutachter
{
	/// <summary>
	/// Edits the findings of one report as 32 free texts. Box tbTn, field Tn of DatenFeststellungen
	/// and designer tab n belong together. At most one record per GutachtenID is expected, since
	/// saving deletes the current one before writing.
	/// </summary>
	public class Feststellungen : UserControlBase
    {
        /// <summary>
        /// Report ID whose findings were last loaded. It is set only when an ID was present.
        /// </summary>
        private string m_strGutachtenID;

        private Form1 m_Form1;
        /// <summary>
        /// Holds the tab control. ControlEinblenden shows it only while a report ID is set and
        /// otherwise hides it together with ubSpeichern.
        /// </summary>
        private System.Windows.Forms.GroupBox gbFestellungen;
        private System.Windows.Forms.TextBox tbT1;
        private System.Windows.Forms.TextBox tbT2;
        private System.Windows.Forms.TextBox tbT3;
        private System.Windows.Forms.TextBox tbT4;
        private System.Windows.Forms.TextBox tbT5;
        private System.Windows.Forms.TextBox tbT6;
        private System.Windows.Forms.TextBox tbT7;
        private System.Windows.Forms.TextBox tbT8;
        /// <summary>
        /// Save button in the lower split panel. Its click runs the same delete-then-save sequence
        /// as hiding the control, then shows a confirmation.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        /// <summary>
        /// Despite its name this is a horizontally split SplitContainer: Panel1 holds the group box
        /// with the tabs and Panel2 the save button. Feststellungen_SizeChanged keeps it centred
        /// and sets its height.
        /// </summary>
        private System.Windows.Forms.SplitContainer panelFeststellungen;
        /// <summary>
        /// After the constructor has removed empty tabs, tab positions no longer match box numbers.
        /// The boxes are addressed by field, never by tab index.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl1;
        /// <summary>
        /// Shared controls page of the tab control. Nothing is added to it, so every tab shows only
        /// the text box on its own page.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Page n holds only box tbTn, docked to fill it. In the designer, pages 1 to 31 start
        /// off-screen at -10000, -10000, and page 32 sits at 2, 21.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private System.Windows.Forms.TextBox tbT9;
        private System.Windows.Forms.TextBox tbT10;
        private System.Windows.Forms.TextBox tbT11;
        private System.Windows.Forms.TextBox tbT12;
        private System.Windows.Forms.TextBox tbT13;
        private System.Windows.Forms.TextBox tbT14;
        private System.Windows.Forms.TextBox tbT15;
        private System.Windows.Forms.TextBox tbT16;
        /// <summary>
        /// Created in the components container with this control as its containing control. It
        /// receives a dictionary and the 32 boxes only in Feststellungen_Load, and only when
        /// GlobalData.SpellChecker is set. In AllText mode it checks the whole text of each
        /// registered box.
        /// </summary>
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl28;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl30;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl31;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl32;
        private System.Windows.Forms.TextBox tbT17;
        private System.Windows.Forms.TextBox tbT18;
        private System.Windows.Forms.TextBox tbT19;
        private System.Windows.Forms.TextBox tbT20;
        private System.Windows.Forms.TextBox tbT21;
        private System.Windows.Forms.TextBox tbT22;
        private System.Windows.Forms.TextBox tbT23;
        private System.Windows.Forms.TextBox tbT24;
        private System.Windows.Forms.TextBox tbT25;
        private System.Windows.Forms.TextBox tbT26;
        private System.Windows.Forms.TextBox tbT27;
        private System.Windows.Forms.TextBox tbT28;
        private System.Windows.Forms.TextBox tbT29;
        private System.Windows.Forms.TextBox tbT30;
        private System.Windows.Forms.TextBox tbT31;
        private System.Windows.Forms.TextBox tbT32;
        /// <summary>
        /// Record last read by LoadData, or null when none exists. It serves as the baseline for
        /// IsDataChanged.
        /// </summary>
        private GutachterDBV60.DatenFeststellungen pSaveData = null;
        /// <summary>
        /// Container for designer components. The spell checker is created with it, so Dispose
        /// releases the spell checker through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Titles are read once here, so title changes in the database show only in controls
        /// created afterwards. Removing a tab only hides its page. Its text box still takes part in
        /// loading, saving and spell checking, so text stored for a hidden tab is kept on save.
        /// </summary>
        public Feststellungen(Form1 fm)
		{
			// InitializeComponent has to run first, because it creates the 32 tabs that the title
			// loop below reads and may remove.
			InitializeComponent();
			m_Form1 = fm;
            // Titel der Bezeichnung holen
            List<int> liLoesch = new List<int>();
            // One boundary object serves all the lookups. LoadDatas is called with the one-based
            // title number, and the null check below treats a null result as a missing title.
            DatenFeststellungenReiterBezeichnungBoundary fb = new DatenFeststellungenReiterBezeichnungBoundary();
            // Tabs.Count is 32 here, as set by InitializeComponent. The count is read on each
            // pass, but nothing is removed inside this loop.
            for (int i = 0; i < tabControl1.Tabs.Count; i++)
            {
                // Title records are numbered from 1 while tab indices start at 0, so tab i reads
                // record i + 1. This holds only because the loop runs before any tab is removed.
                GutachterDBV60.DatenFeststellungenReiterBezeichnung pDaten = fb.LoadDatas(i + 1);
                // Without a title record the tab stays visible with its designer text, such as
                // "T5". Only a record with an empty title hides it.
                if (pDaten != null)
                {
                    // The tab is fetched only when a title record exists. Renaming changes only
                    // the caption; the tab keeps its page and its box.
                    Infragistics.Win.UltraWinTabControl.UltraTab tb = tabControl1.Tabs[i];
                    // An empty title only marks tab i for removal. The removal waits for the
                    // second loop, because removing a tab here would shift the indices this loop
                    // still has to read.
                    if (pDaten.BezeichnungReiter.Length > 0)
                        tb.Text = pDaten.BezeichnungReiter;
                    else
                        liLoesch.Add(i);
                }
            }
            // voellige Leere Tabs Entfernen
            for (int i = liLoesch.Count - 1; i >= 0; i--)
            {
                // Removing from the highest index down keeps the lower indices in liLoesch valid.
                // With tabs 3 and 7 empty, removing 7 first leaves tab 3 where it was, whereas
                // removing 3 first would shift the old tab 8 into index 7.
                int iIndex = liLoesch[i];
                // The backward removal relies on liLoesch being in ascending order, which holds
                // because the first loop adds indices while counting up.
                tabControl1.Tabs.RemoveAt(liLoesch[i]);
            }
        }

        /// <summary>
        /// Loads the findings of GlobalData.GutachtenID and shows the group box and save button.
        /// Without a report ID they are hidden instead, no data is loaded and the boxes stay empty.
        /// </summary>
        public override bool ControlEinblenden()
        {
            // Clearing before the ID check leaves the boxes empty in the branch without a report
            // ID, so no text from a previous report stays in the hidden boxes.
            ClearCtrls();
            if ((GlobalData.GutachtenID != null) && (GlobalData.GutachtenID.Length > 0))
            {
                ClearCtrls();
                // LoadData queries by GlobalData.GutachtenID itself and sets pSaveData. When no
                // record exists, it empties the boxes again.
                LoadData();
                // SaveData and LoescheData read GlobalData.GutachtenID, not this field. If the
                // global ID changes before the control is hidden, the global ID decides which
                // record is replaced.
                m_strGutachtenID = GlobalData.GutachtenID;
                // Both controls are made visible again here, because an earlier call without an ID
                // may have hidden them.
                gbFestellungen.Visible = true;
                ubSpeichern.Visible = true;
            }
            else
            {
                gbFestellungen.Visible = false;
                ubSpeichern.Visible = false;
            }
            // Trace output on the console for each activation; it does not affect the data.
            Console.WriteLine("Feststellungen::ControlEinblenden");
            // Returns true on both branches, including when no report ID is set.
            return true;
        }

        /// <summary>
        /// Runs on each hide without checking IsDataChanged or the report ID. Every hide therefore
        /// deletes and rewrites the record for whatever GlobalData.GutachtenID holds at that
        /// moment.
        /// </summary>
        public override void ControlAusblenden()
        {
            // Saving replaces the record: the existing row for the report is deleted and a fresh
            // one is written from all 32 boxes. Deleting first keeps a single record per report
            // ID.
            LoescheData();
            SaveData();
            Console.WriteLine("Feststellungen::ControlAusblenden");
        }

        private void SaveData()
        {
            // Always a new object. An existing record is never updated in place, which is why
            // callers run LoescheData first.
            GutachterDBV60.DatenFeststellungen pDaten = new GutachterDBV60.DatenFeststellungen();
            // The try covers both filling the object and calling Save, so an error in either one
            // skips the reload at the end of the method.
            try
            {
                // The report ID is taken from GlobalData at save time, not from m_strGutachtenID.
                // It is the key that LoadData and LoescheData search by.
                pDaten.GutachtenID = GlobalData.GutachtenID;
                // Each box tbTn is copied to field Tn. The order of these assignments does not
                // matter, because nothing is written before Save.
                pDaten.T1 = this.tbT1.Text;
                pDaten.T2 = this.tbT2.Text;
                pDaten.T3 = this.tbT3.Text;
                pDaten.T4 = this.tbT4.Text;
                pDaten.T5 = this.tbT5.Text;
                pDaten.T6 = this.tbT6.Text;
                pDaten.T7 = this.tbT7.Text;
                pDaten.T8 = this.tbT8.Text;
                pDaten.T9 = this.tbT9.Text;
                pDaten.T10 = this.tbT10.Text;
                pDaten.T11 = this.tbT11.Text;
                pDaten.T12 = this.tbT12.Text;
                pDaten.T13 = this.tbT13.Text;
                pDaten.T14 = this.tbT14.Text;
                pDaten.T15 = this.tbT15.Text;
                pDaten.T16 = this.tbT16.Text;
                pDaten.T17 = this.tbT17.Text;
                pDaten.T18 = this.tbT18.Text;
                pDaten.T19 = this.tbT19.Text;
                pDaten.T20 = this.tbT20.Text;
                pDaten.T21 = this.tbT21.Text;
                pDaten.T22 = this.tbT22.Text;
                pDaten.T23 = this.tbT23.Text;
                pDaten.T24 = this.tbT24.Text;
                pDaten.T25 = this.tbT25.Text;
                pDaten.T26 = this.tbT26.Text;
                pDaten.T27 = this.tbT27.Text;
                pDaten.T28 = this.tbT28.Text;
                pDaten.T29 = this.tbT29.Text;
                pDaten.T30 = this.tbT30.Text;
                pDaten.T31 = this.tbT31.Text;
                pDaten.T32 = this.tbT32.Text;

                // In read-only mode nothing is written, but LoescheData has also skipped its
                // delete, so the stored record is left as it was. The user sees one message from
                // each method.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    // Save persists the new object as a new row that holds the current text of all
                    // 32 boxes.
                    pDaten.Save();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception exc)
            {
                // The message carries only exc.Message. It is logged at debug level and also shown
                // to the user before the method returns.
                string strT = string.Format("Fehler beim abspeichern der Feststellungen Grund = {0}", exc.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strT);
                MessageBox.Show(strT);
                // The old record is already deleted; the boxes keep the findings to save again.
                return;
            }
            // Reloading afterwards makes the boxes and pSaveData match what the database holds,
            // also after a skipped save.
            LoadData();
        }

        private void LoadData()
        {
            // The criterion is GutachtenID equal to the current GlobalData.GutachtenID. The
            // GroupOperator wraps only this one condition, so it matches the same records as the
            // BinaryOperator alone.
            GroupOperator opGO = new GroupOperator();
            opGO.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

            // The lookup runs outside the try block, so a failing query reaches the caller instead
            // of the message box. FindObject yields null when no record matches.
            GutachterDBV60.DatenFeststellungen chkObject = (GutachterDBV60.DatenFeststellungen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.DatenFeststellungen), opGO);
            try
            {
                if (chkObject != null)
                {
                    // Field Tn is written to box tbTn. A null field results in an empty text,
                    // because TextBox.Text turns null into an empty string.
                    this.tbT1.Text = chkObject.T1;
                    this.tbT2.Text = chkObject.T2;
                    this.tbT3.Text = chkObject.T3;
                    this.tbT4.Text = chkObject.T4;
                    this.tbT5.Text = chkObject.T5;
                    this.tbT6.Text = chkObject.T6;
                    this.tbT7.Text = chkObject.T7;
                    this.tbT8.Text = chkObject.T8;
                    this.tbT9.Text = chkObject.T9;
                    this.tbT10.Text = chkObject.T10;
                    this.tbT11.Text = chkObject.T11;
                    this.tbT12.Text = chkObject.T12;
                    this.tbT13.Text = chkObject.T13;
                    this.tbT14.Text = chkObject.T14;
                    this.tbT15.Text = chkObject.T15;
                    this.tbT16.Text = chkObject.T16;
                    this.tbT17.Text = chkObject.T17;
                    this.tbT18.Text = chkObject.T18;
                    this.tbT19.Text = chkObject.T19;
                    this.tbT20.Text = chkObject.T20;
                    this.tbT21.Text = chkObject.T21;
                    this.tbT22.Text = chkObject.T22;
                    this.tbT23.Text = chkObject.T23;
                    this.tbT24.Text = chkObject.T24;
                    this.tbT25.Text = chkObject.T25;
                    this.tbT26.Text = chkObject.T26;
                    this.tbT27.Text = chkObject.T27;
                    this.tbT28.Text = chkObject.T28;
                    this.tbT29.Text = chkObject.T29;
                    this.tbT30.Text = chkObject.T30;
                    this.tbT31.Text = chkObject.T31;
                    this.tbT32.Text = chkObject.T32;
                }
                else
                {
                    // No record for this report: all boxes are emptied, so text from a previously
                    // shown report does not remain.
                    ClearCtrls();
                }
            }
            catch (Exception exc)
            {
                // Errors while copying into the boxes are logged and shown but not rethrown, and
                // pSaveData is still set afterwards.
                string strT = string.Format("Fehler beim Laden der Feststellungen Grund = {0}", exc.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strT);
                MessageBox.Show(strT);
            }
            finally
            {
                // The default session is disconnected after each access when DBCoseAfterUse is
                // set, both after success and after an error.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            // Set even when the record is null. IsDataChanged then compares the boxes against
            // empty instead of stored values.
            pSaveData = chkObject;
        }

        /// <summary>
        /// Deletes the stored record of the current report, if any. In read-only mode it only shows
        /// a message. Errors are logged and shown, not rethrown.
        /// </summary>
        private void LoescheData()
        {
            try
            {
                // Same criterion as in LoadData, so the record deleted here is the one LoadData
                // would show.
                GroupOperator opGO = new GroupOperator();
                opGO.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                // FindObject returns at most one object, so one call deletes at most one record,
                // even if several records share the report ID.
                GutachterDBV60.DatenFeststellungen chkObject = (GutachterDBV60.DatenFeststellungen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.DatenFeststellungen), opGO);
                if (chkObject != null)
                {
                    // Only an existing record is deleted or reported as read-only. Without a
                    // record, the method does nothing except the disconnect in the finally block.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        chkObject.Delete();
                    else
                        System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception exc)
            {
                // Delete errors are shown but do not stop the caller, which goes on to SaveData.
                string strT = string.Format("Fehler beim loeschen der Feststellungen Grund = {0}", exc.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strT);
                MessageBox.Show(strT);
            }
            finally
            {
                // The disconnect also runs when no record was found or the delete failed.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        private bool IsDataChanged()
        {
            try
            {
                // Without a stored record, any box holding text counts as a change.
                if (pSaveData == null)
                {
                    // Short-circuit evaluation stops at the first box that is not empty and
                    // returns true.
                    if ((tbT1.Text.Length > 0) ||
                        (tbT2.Text.Length > 0) ||
                        (tbT3.Text.Length > 0) ||
                        (tbT4.Text.Length > 0) ||
                        (tbT5.Text.Length > 0) ||
                        (tbT6.Text.Length > 0) ||
                        (tbT7.Text.Length > 0) ||
                        (tbT8.Text.Length > 0) ||
                        (tbT9.Text.Length > 0) ||
                        (tbT10.Text.Length > 0) ||
                        (tbT11.Text.Length > 0) ||
                        (tbT12.Text.Length > 0) ||
                        (tbT13.Text.Length > 0) ||
                        (tbT14.Text.Length > 0) ||
                        (tbT15.Text.Length > 0) ||
                        (tbT16.Text.Length > 0) ||
                        (tbT17.Text.Length > 0) ||
                        (tbT18.Text.Length > 0) ||
                        (tbT19.Text.Length > 0) ||
                        (tbT20.Text.Length > 0) ||
                        (tbT21.Text.Length > 0) ||
                        (tbT22.Text.Length > 0) ||
                        (tbT23.Text.Length > 0) ||
                        (tbT24.Text.Length > 0) ||
                        (tbT25.Text.Length > 0) ||
                        (tbT26.Text.Length > 0) ||
                        (tbT27.Text.Length > 0) ||
                        (tbT28.Text.Length > 0) ||
                        (tbT29.Text.Length > 0) ||
                        (tbT30.Text.Length > 0) ||
                        (tbT31.Text.Length > 0) ||
                        (tbT32.Text.Length > 0))
                        return true;
                    return false;
                }

                // Ordinal comparison per field. A stored null against an empty box counts as a
                // change, since TextBox.Text is never null.
                if ((tbT1.Text != pSaveData.T1) ||
                    (tbT2.Text != pSaveData.T2) ||
                    (tbT3.Text != pSaveData.T3) ||
                    (tbT4.Text != pSaveData.T4) ||
                    (tbT5.Text != pSaveData.T5) ||
                    (tbT6.Text != pSaveData.T6) ||
                    (tbT7.Text != pSaveData.T7) ||
                    (tbT8.Text != pSaveData.T8) ||
                    (tbT9.Text != pSaveData.T9) ||
                    (tbT10.Text != pSaveData.T10) ||
                    (tbT11.Text != pSaveData.T11) ||
                    (tbT12.Text != pSaveData.T12) ||
                    (tbT13.Text != pSaveData.T13) ||
                    (tbT14.Text != pSaveData.T14) ||
                    (tbT15.Text != pSaveData.T15) ||
                    (tbT16.Text != pSaveData.T16) ||
                    (tbT17.Text != pSaveData.T17) ||
                    (tbT18.Text != pSaveData.T18) ||
                    (tbT19.Text != pSaveData.T19) ||
                    (tbT20.Text != pSaveData.T20) ||
                    (tbT21.Text != pSaveData.T21) ||
                    (tbT22.Text != pSaveData.T22) ||
                    (tbT23.Text != pSaveData.T23) ||
                    (tbT24.Text != pSaveData.T24) ||
                    (tbT25.Text != pSaveData.T25) ||
                    (tbT26.Text != pSaveData.T26) ||
                    (tbT27.Text != pSaveData.T27) ||
                    (tbT28.Text != pSaveData.T28) ||
                    (tbT29.Text != pSaveData.T29) ||
                    (tbT30.Text != pSaveData.T30) ||
                    (tbT31.Text != pSaveData.T31) ||
                    (tbT32.Text != pSaveData.T32))
                    return true;
            }
            catch
            { }

            // Any exception during the comparison is swallowed and reported as unchanged.
            return false;
        }

        /// <summary>
        /// Empties all 32 boxes but leaves pSaveData unchanged. After clearing, IsDataChanged
        /// therefore compares empty boxes against the last loaded record.
        /// </summary>
        private void ClearCtrls()
        {
            this.tbT1.Text = string.Empty;
            this.tbT2.Text = string.Empty;
            this.tbT3.Text = string.Empty;
            this.tbT4.Text = string.Empty;
            this.tbT5.Text = string.Empty;
            this.tbT6.Text = string.Empty;
            this.tbT7.Text = string.Empty;
            this.tbT8.Text = string.Empty;
            this.tbT9.Text = string.Empty;
            this.tbT10.Text = string.Empty;
            this.tbT11.Text = string.Empty;
            this.tbT12.Text = string.Empty;
            this.tbT13.Text = string.Empty;
            this.tbT14.Text = string.Empty;
            this.tbT15.Text = string.Empty;
            this.tbT16.Text = string.Empty;
            this.tbT17.Text = string.Empty;
            this.tbT18.Text = string.Empty;
            this.tbT19.Text = string.Empty;
            this.tbT20.Text = string.Empty;
            this.tbT21.Text = string.Empty;
            this.tbT22.Text = string.Empty;
            this.tbT23.Text = string.Empty;
            this.tbT24.Text = string.Empty;
            this.tbT25.Text = string.Empty;
            this.tbT26.Text = string.Empty;
            this.tbT27.Text = string.Empty;
            this.tbT28.Text = string.Empty;
            this.tbT29.Text = string.Empty;
            this.tbT30.Text = string.Empty;
            this.tbT31.Text = string.Empty;
            this.tbT32.Text = string.Empty;
        }

        private void cbWelcherOrtstermin_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reloads from the database and discards unsaved edits in the boxes.
            LoadData();
        }

        /// <summary>
        /// Same delete-then-save sequence as ControlAusblenden.
        /// </summary>
        private void ubSpeichern_Click_1(object sender, System.EventArgs e)
        {
            LoescheData();
            SaveData();
            // The confirmation appears once SaveData returns, even after an error or the read-only
            // message, because neither LoescheData nor SaveData returns a result.
            MessageBox.Show("Daten wurden erfolgreich gespeichert !");
        }

        /// <summary>
        /// Centres the panel horizontally and stretches it to the control height minus 20 pixels
        /// above and below. The panel width is kept.
        /// </summary>
        private void Feststellungen_SizeChanged(object sender, EventArgs e)
        {
            // Das Panel muss immer mittig angezeigt werden
            // Groesse des Panels feststellen 
            Size sizePanel = panelFeststellungen.Size;
            // Groesse des Steuerlement holen
            Size sizeFest = this.Size;

            // Free width beside the panel, which is split between the left and right sides below.
            int iBreite = sizeFest.Width - sizePanel.Width;
            // Example: a 725 by 792 control and a 672-wide panel give iX = (725 - 672) / 2 = 26
            // and a height of 792 - 40 = 752. If the control is narrower than the panel, iX turns
            // negative and the panel's left edge is cut off.
            int iHoehe = sizeFest.Height - 40;

            // Integer division: an odd free width such as 53 gives 26 pixels on the left and 27 on
            // the right.
            int iX = iBreite / 2;

            // The top edge stays at 20 pixels, whatever the control's height.
            panelFeststellungen.Location = new System.Drawing.Point(iX, 20);
            panelFeststellungen.Size = new Size(panelFeststellungen.Size.Width, iHoehe);
        }

        private void Feststellungen_Load(object sender, EventArgs e)
        {
            // Spell checking is set up only when GlobalData.SpellChecker is on. The German
            // dictionary is expected in the directory of the executable.
            if (GlobalData.SpellChecker)
            {
                ultraSpellChecker1.Dictionary = System.Windows.Forms.Application.StartupPath + "\\de-german-v2-whole.dict";

                // All 32 boxes are registered, including those whose tabs the constructor removed.
                ultraSpellChecker1.SetSpellCheckerSettings(tbT1, new SpellCheckerSettings(true));
                // Each box gets its own SpellCheckerSettings instance created with true; the same
                // call is repeated for tbT3 to tbT32.
                ultraSpellChecker1.SetSpellCheckerSettings(tbT2, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT3, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT4, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT5, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT6, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT7, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT8, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT9, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT10, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT11, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT12, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT13, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT14, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT15, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT16, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT17, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT18, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT19, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT20, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT21, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT22, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT23, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT24, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT25, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT26, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT27, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT28, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT29, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT30, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT31, new SpellCheckerSettings(true));
                ultraSpellChecker1.SetSpellCheckerSettings(tbT32, new SpellCheckerSettings(true));
            }

         
        }


		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components are released only on explicit disposal. On the finalizer path,
			// components is left alone and only the base class is called.
			if( disposing )
			{
				if(components != null)
				{
					// components contains the spell checker created with it in
					// InitializeComponent, so this call releases the spell checker.
					components.Dispose();
				}
			}
			// The base class disposes the child controls, including the split container, the tab
			// control and the text boxes.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Feststellungen));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab28 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab29 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab30 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab31 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab32 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT1 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT2 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT3 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT4 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT5 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT6 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT7 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT8 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT9 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT10 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT11 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT12 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT13 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT14 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT15 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT16 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT17 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT18 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT19 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT20 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT21 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT22 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT23 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT24 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT25 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT26 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT27 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl28 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT28 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT29 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl30 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT30 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl31 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT31 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl32 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbT32 = new System.Windows.Forms.TextBox();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.gbFestellungen = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelFeststellungen = new System.Windows.Forms.SplitContainer();
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.ultraTabPageControl17.SuspendLayout();
            this.ultraTabPageControl18.SuspendLayout();
            this.ultraTabPageControl19.SuspendLayout();
            this.ultraTabPageControl20.SuspendLayout();
            this.ultraTabPageControl21.SuspendLayout();
            this.ultraTabPageControl22.SuspendLayout();
            this.ultraTabPageControl23.SuspendLayout();
            this.ultraTabPageControl24.SuspendLayout();
            this.ultraTabPageControl25.SuspendLayout();
            this.ultraTabPageControl26.SuspendLayout();
            this.ultraTabPageControl27.SuspendLayout();
            this.ultraTabPageControl28.SuspendLayout();
            this.ultraTabPageControl29.SuspendLayout();
            this.ultraTabPageControl30.SuspendLayout();
            this.ultraTabPageControl31.SuspendLayout();
            this.ultraTabPageControl32.SuspendLayout();
            this.gbFestellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panelFeststellungen.Panel1.SuspendLayout();
            this.panelFeststellungen.Panel2.SuspendLayout();
            this.panelFeststellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tbT1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT1
            // 
            this.tbT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT1.Location = new System.Drawing.Point(0, 0);
            this.tbT1.Margin = new System.Windows.Forms.Padding(4);
            this.tbT1.Multiline = true;
            this.tbT1.Name = "tbT1";
            this.tbT1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT1.Size = new System.Drawing.Size(648, 573);
            this.tbT1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tbT2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT2
            // 
            this.tbT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT2.Location = new System.Drawing.Point(0, 0);
            this.tbT2.Margin = new System.Windows.Forms.Padding(4);
            this.tbT2.Multiline = true;
            this.tbT2.Name = "tbT2";
            this.tbT2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT2.Size = new System.Drawing.Size(648, 573);
            this.tbT2.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tbT3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT3
            // 
            this.tbT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT3.Location = new System.Drawing.Point(0, 0);
            this.tbT3.Margin = new System.Windows.Forms.Padding(4);
            this.tbT3.Multiline = true;
            this.tbT3.Name = "tbT3";
            this.tbT3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT3.Size = new System.Drawing.Size(648, 573);
            this.tbT3.TabIndex = 1;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tbT4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT4
            // 
            this.tbT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT4.Location = new System.Drawing.Point(0, 0);
            this.tbT4.Margin = new System.Windows.Forms.Padding(4);
            this.tbT4.Multiline = true;
            this.tbT4.Name = "tbT4";
            this.tbT4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT4.Size = new System.Drawing.Size(648, 573);
            this.tbT4.TabIndex = 1;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.tbT5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT5
            // 
            this.tbT5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT5.Location = new System.Drawing.Point(0, 0);
            this.tbT5.Margin = new System.Windows.Forms.Padding(4);
            this.tbT5.Multiline = true;
            this.tbT5.Name = "tbT5";
            this.tbT5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT5.Size = new System.Drawing.Size(648, 573);
            this.tbT5.TabIndex = 1;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.tbT6);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT6
            // 
            this.tbT6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT6.Location = new System.Drawing.Point(0, 0);
            this.tbT6.Margin = new System.Windows.Forms.Padding(4);
            this.tbT6.Multiline = true;
            this.tbT6.Name = "tbT6";
            this.tbT6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT6.Size = new System.Drawing.Size(648, 573);
            this.tbT6.TabIndex = 1;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.tbT7);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT7
            // 
            this.tbT7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT7.Location = new System.Drawing.Point(0, 0);
            this.tbT7.Margin = new System.Windows.Forms.Padding(4);
            this.tbT7.Multiline = true;
            this.tbT7.Name = "tbT7";
            this.tbT7.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT7.Size = new System.Drawing.Size(648, 573);
            this.tbT7.TabIndex = 1;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.tbT8);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT8
            // 
            this.tbT8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT8.Location = new System.Drawing.Point(0, 0);
            this.tbT8.Margin = new System.Windows.Forms.Padding(4);
            this.tbT8.Multiline = true;
            this.tbT8.Name = "tbT8";
            this.tbT8.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT8.Size = new System.Drawing.Size(648, 573);
            this.tbT8.TabIndex = 1;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.tbT9);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT9
            // 
            this.tbT9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT9.Location = new System.Drawing.Point(0, 0);
            this.tbT9.Margin = new System.Windows.Forms.Padding(4);
            this.tbT9.Multiline = true;
            this.tbT9.Name = "tbT9";
            this.tbT9.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT9.Size = new System.Drawing.Size(648, 573);
            this.tbT9.TabIndex = 2;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.tbT10);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT10
            // 
            this.tbT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT10.Location = new System.Drawing.Point(0, 0);
            this.tbT10.Margin = new System.Windows.Forms.Padding(4);
            this.tbT10.Multiline = true;
            this.tbT10.Name = "tbT10";
            this.tbT10.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT10.Size = new System.Drawing.Size(648, 573);
            this.tbT10.TabIndex = 2;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.tbT11);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT11
            // 
            this.tbT11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT11.Location = new System.Drawing.Point(0, 0);
            this.tbT11.Margin = new System.Windows.Forms.Padding(4);
            this.tbT11.Multiline = true;
            this.tbT11.Name = "tbT11";
            this.tbT11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT11.Size = new System.Drawing.Size(648, 573);
            this.tbT11.TabIndex = 2;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.tbT12);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT12
            // 
            this.tbT12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT12.Location = new System.Drawing.Point(0, 0);
            this.tbT12.Margin = new System.Windows.Forms.Padding(4);
            this.tbT12.Multiline = true;
            this.tbT12.Name = "tbT12";
            this.tbT12.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT12.Size = new System.Drawing.Size(648, 573);
            this.tbT12.TabIndex = 2;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.tbT13);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT13
            // 
            this.tbT13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT13.Location = new System.Drawing.Point(0, 0);
            this.tbT13.Margin = new System.Windows.Forms.Padding(4);
            this.tbT13.Multiline = true;
            this.tbT13.Name = "tbT13";
            this.tbT13.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT13.Size = new System.Drawing.Size(648, 573);
            this.tbT13.TabIndex = 2;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.tbT14);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT14
            // 
            this.tbT14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT14.Location = new System.Drawing.Point(0, 0);
            this.tbT14.Margin = new System.Windows.Forms.Padding(4);
            this.tbT14.Multiline = true;
            this.tbT14.Name = "tbT14";
            this.tbT14.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT14.Size = new System.Drawing.Size(648, 573);
            this.tbT14.TabIndex = 2;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.tbT15);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT15
            // 
            this.tbT15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT15.Location = new System.Drawing.Point(0, 0);
            this.tbT15.Margin = new System.Windows.Forms.Padding(4);
            this.tbT15.Multiline = true;
            this.tbT15.Name = "tbT15";
            this.tbT15.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT15.Size = new System.Drawing.Size(648, 573);
            this.tbT15.TabIndex = 2;
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.tbT16);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT16
            // 
            this.tbT16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT16.Location = new System.Drawing.Point(0, 0);
            this.tbT16.Margin = new System.Windows.Forms.Padding(4);
            this.tbT16.Multiline = true;
            this.tbT16.Name = "tbT16";
            this.tbT16.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT16.Size = new System.Drawing.Size(648, 573);
            this.tbT16.TabIndex = 2;
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Controls.Add(this.tbT17);
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT17
            // 
            this.tbT17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT17.Location = new System.Drawing.Point(0, 0);
            this.tbT17.Margin = new System.Windows.Forms.Padding(4);
            this.tbT17.Multiline = true;
            this.tbT17.Name = "tbT17";
            this.tbT17.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT17.Size = new System.Drawing.Size(648, 573);
            this.tbT17.TabIndex = 1;
            // 
            // ultraTabPageControl18
            // 
            this.ultraTabPageControl18.Controls.Add(this.tbT18);
            this.ultraTabPageControl18.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ultraTabPageControl18.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT18
            // 
            this.tbT18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT18.Location = new System.Drawing.Point(0, 0);
            this.tbT18.Margin = new System.Windows.Forms.Padding(4);
            this.tbT18.Multiline = true;
            this.tbT18.Name = "tbT18";
            this.tbT18.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT18.Size = new System.Drawing.Size(648, 573);
            this.tbT18.TabIndex = 1;
            // 
            // ultraTabPageControl19
            // 
            this.ultraTabPageControl19.Controls.Add(this.tbT19);
            this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ultraTabPageControl19.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT19
            // 
            this.tbT19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT19.Location = new System.Drawing.Point(0, 0);
            this.tbT19.Margin = new System.Windows.Forms.Padding(4);
            this.tbT19.Multiline = true;
            this.tbT19.Name = "tbT19";
            this.tbT19.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT19.Size = new System.Drawing.Size(648, 573);
            this.tbT19.TabIndex = 1;
            // 
            // ultraTabPageControl20
            // 
            this.ultraTabPageControl20.Controls.Add(this.tbT20);
            this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT20
            // 
            this.tbT20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT20.Location = new System.Drawing.Point(0, 0);
            this.tbT20.Margin = new System.Windows.Forms.Padding(4);
            this.tbT20.Multiline = true;
            this.tbT20.Name = "tbT20";
            this.tbT20.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT20.Size = new System.Drawing.Size(648, 573);
            this.tbT20.TabIndex = 1;
            // 
            // ultraTabPageControl21
            // 
            this.ultraTabPageControl21.Controls.Add(this.tbT21);
            this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            this.ultraTabPageControl21.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT21
            // 
            this.tbT21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT21.Location = new System.Drawing.Point(0, 0);
            this.tbT21.Margin = new System.Windows.Forms.Padding(4);
            this.tbT21.Multiline = true;
            this.tbT21.Name = "tbT21";
            this.tbT21.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT21.Size = new System.Drawing.Size(648, 573);
            this.tbT21.TabIndex = 1;
            // 
            // ultraTabPageControl22
            // 
            this.ultraTabPageControl22.Controls.Add(this.tbT22);
            this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl22.Name = "ultraTabPageControl22";
            this.ultraTabPageControl22.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT22
            // 
            this.tbT22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT22.Location = new System.Drawing.Point(0, 0);
            this.tbT22.Margin = new System.Windows.Forms.Padding(4);
            this.tbT22.Multiline = true;
            this.tbT22.Name = "tbT22";
            this.tbT22.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT22.Size = new System.Drawing.Size(648, 573);
            this.tbT22.TabIndex = 1;
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Controls.Add(this.tbT23);
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT23
            // 
            this.tbT23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT23.Location = new System.Drawing.Point(0, 0);
            this.tbT23.Margin = new System.Windows.Forms.Padding(4);
            this.tbT23.Multiline = true;
            this.tbT23.Name = "tbT23";
            this.tbT23.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT23.Size = new System.Drawing.Size(648, 573);
            this.tbT23.TabIndex = 1;
            // 
            // ultraTabPageControl24
            // 
            this.ultraTabPageControl24.Controls.Add(this.tbT24);
            this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl24.Name = "ultraTabPageControl24";
            this.ultraTabPageControl24.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT24
            // 
            this.tbT24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT24.Location = new System.Drawing.Point(0, 0);
            this.tbT24.Margin = new System.Windows.Forms.Padding(4);
            this.tbT24.Multiline = true;
            this.tbT24.Name = "tbT24";
            this.tbT24.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT24.Size = new System.Drawing.Size(648, 573);
            this.tbT24.TabIndex = 1;
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Controls.Add(this.tbT25);
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT25
            // 
            this.tbT25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT25.Location = new System.Drawing.Point(0, 0);
            this.tbT25.Margin = new System.Windows.Forms.Padding(4);
            this.tbT25.Multiline = true;
            this.tbT25.Name = "tbT25";
            this.tbT25.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT25.Size = new System.Drawing.Size(648, 573);
            this.tbT25.TabIndex = 1;
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Controls.Add(this.tbT26);
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT26
            // 
            this.tbT26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT26.Location = new System.Drawing.Point(0, 0);
            this.tbT26.Margin = new System.Windows.Forms.Padding(4);
            this.tbT26.Multiline = true;
            this.tbT26.Name = "tbT26";
            this.tbT26.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT26.Size = new System.Drawing.Size(648, 573);
            this.tbT26.TabIndex = 1;
            // 
            // ultraTabPageControl27
            // 
            this.ultraTabPageControl27.Controls.Add(this.tbT27);
            this.ultraTabPageControl27.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl27.Name = "ultraTabPageControl27";
            this.ultraTabPageControl27.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT27
            // 
            this.tbT27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT27.Location = new System.Drawing.Point(0, 0);
            this.tbT27.Margin = new System.Windows.Forms.Padding(4);
            this.tbT27.Multiline = true;
            this.tbT27.Name = "tbT27";
            this.tbT27.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT27.Size = new System.Drawing.Size(648, 573);
            this.tbT27.TabIndex = 1;
            // 
            // ultraTabPageControl28
            // 
            this.ultraTabPageControl28.Controls.Add(this.tbT28);
            this.ultraTabPageControl28.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl28.Name = "ultraTabPageControl28";
            this.ultraTabPageControl28.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT28
            // 
            this.tbT28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT28.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT28.Location = new System.Drawing.Point(0, 0);
            this.tbT28.Margin = new System.Windows.Forms.Padding(4);
            this.tbT28.Multiline = true;
            this.tbT28.Name = "tbT28";
            this.tbT28.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT28.Size = new System.Drawing.Size(648, 573);
            this.tbT28.TabIndex = 1;
            // 
            // ultraTabPageControl29
            // 
            this.ultraTabPageControl29.Controls.Add(this.tbT29);
            this.ultraTabPageControl29.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl29.Name = "ultraTabPageControl29";
            this.ultraTabPageControl29.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT29
            // 
            this.tbT29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT29.Location = new System.Drawing.Point(0, 0);
            this.tbT29.Margin = new System.Windows.Forms.Padding(4);
            this.tbT29.Multiline = true;
            this.tbT29.Name = "tbT29";
            this.tbT29.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT29.Size = new System.Drawing.Size(648, 573);
            this.tbT29.TabIndex = 1;
            // 
            // ultraTabPageControl30
            // 
            this.ultraTabPageControl30.Controls.Add(this.tbT30);
            this.ultraTabPageControl30.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl30.Name = "ultraTabPageControl30";
            this.ultraTabPageControl30.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT30
            // 
            this.tbT30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT30.Location = new System.Drawing.Point(0, 0);
            this.tbT30.Margin = new System.Windows.Forms.Padding(4);
            this.tbT30.Multiline = true;
            this.tbT30.Name = "tbT30";
            this.tbT30.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT30.Size = new System.Drawing.Size(648, 573);
            this.tbT30.TabIndex = 1;
            // 
            // ultraTabPageControl31
            // 
            this.ultraTabPageControl31.Controls.Add(this.tbT31);
            this.ultraTabPageControl31.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl31.Name = "ultraTabPageControl31";
            this.ultraTabPageControl31.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT31
            // 
            this.tbT31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT31.Location = new System.Drawing.Point(0, 0);
            this.tbT31.Margin = new System.Windows.Forms.Padding(4);
            this.tbT31.Multiline = true;
            this.tbT31.Name = "tbT31";
            this.tbT31.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT31.Size = new System.Drawing.Size(648, 573);
            this.tbT31.TabIndex = 1;
            // 
            // ultraTabPageControl32
            // 
            this.ultraTabPageControl32.Controls.Add(this.tbT32);
            this.ultraTabPageControl32.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl32.Name = "ultraTabPageControl32";
            this.ultraTabPageControl32.Size = new System.Drawing.Size(648, 573);
            // 
            // tbT32
            // 
            this.tbT32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbT32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbT32.Location = new System.Drawing.Point(0, 0);
            this.tbT32.Margin = new System.Windows.Forms.Padding(4);
            this.tbT32.Multiline = true;
            this.tbT32.Name = "tbT32";
            this.tbT32.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbT32.Size = new System.Drawing.Size(648, 573);
            this.tbT32.TabIndex = 1;
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(238, 18);
            this.ubSpeichern.Margin = new System.Windows.Forms.Padding(4);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(167, 47);
            this.ubSpeichern.TabIndex = 50;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click_1);
            // 
            // gbFestellungen
            // 
            this.gbFestellungen.Controls.Add(this.tabControl1);
            this.gbFestellungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFestellungen.Location = new System.Drawing.Point(0, 0);
            this.gbFestellungen.Margin = new System.Windows.Forms.Padding(4);
            this.gbFestellungen.Name = "gbFestellungen";
            this.gbFestellungen.Padding = new System.Windows.Forms.Padding(4);
            this.gbFestellungen.Size = new System.Drawing.Size(668, 639);
            this.gbFestellungen.TabIndex = 22;
            this.gbFestellungen.TabStop = false;
            this.gbFestellungen.Text = "Feststellungen erfassen";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl2);
            this.tabControl1.Controls.Add(this.ultraTabPageControl3);
            this.tabControl1.Controls.Add(this.ultraTabPageControl4);
            this.tabControl1.Controls.Add(this.ultraTabPageControl5);
            this.tabControl1.Controls.Add(this.ultraTabPageControl6);
            this.tabControl1.Controls.Add(this.ultraTabPageControl7);
            this.tabControl1.Controls.Add(this.ultraTabPageControl8);
            this.tabControl1.Controls.Add(this.ultraTabPageControl9);
            this.tabControl1.Controls.Add(this.ultraTabPageControl10);
            this.tabControl1.Controls.Add(this.ultraTabPageControl11);
            this.tabControl1.Controls.Add(this.ultraTabPageControl12);
            this.tabControl1.Controls.Add(this.ultraTabPageControl13);
            this.tabControl1.Controls.Add(this.ultraTabPageControl14);
            this.tabControl1.Controls.Add(this.ultraTabPageControl15);
            this.tabControl1.Controls.Add(this.ultraTabPageControl16);
            this.tabControl1.Controls.Add(this.ultraTabPageControl17);
            this.tabControl1.Controls.Add(this.ultraTabPageControl18);
            this.tabControl1.Controls.Add(this.ultraTabPageControl19);
            this.tabControl1.Controls.Add(this.ultraTabPageControl20);
            this.tabControl1.Controls.Add(this.ultraTabPageControl21);
            this.tabControl1.Controls.Add(this.ultraTabPageControl22);
            this.tabControl1.Controls.Add(this.ultraTabPageControl23);
            this.tabControl1.Controls.Add(this.ultraTabPageControl24);
            this.tabControl1.Controls.Add(this.ultraTabPageControl25);
            this.tabControl1.Controls.Add(this.ultraTabPageControl26);
            this.tabControl1.Controls.Add(this.ultraTabPageControl27);
            this.tabControl1.Controls.Add(this.ultraTabPageControl28);
            this.tabControl1.Controls.Add(this.ultraTabPageControl29);
            this.tabControl1.Controls.Add(this.ultraTabPageControl30);
            this.tabControl1.Controls.Add(this.ultraTabPageControl31);
            this.tabControl1.Controls.Add(this.ultraTabPageControl32);
            this.tabControl1.Location = new System.Drawing.Point(8, 39);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl1.Size = new System.Drawing.Size(652, 596);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "T1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "T2";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "T3";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "T4";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "T5";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "T6";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "T7";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "T8";
            ultraTab9.TabPage = this.ultraTabPageControl9;
            ultraTab9.Text = "T9";
            ultraTab10.TabPage = this.ultraTabPageControl10;
            ultraTab10.Text = "T10";
            ultraTab11.TabPage = this.ultraTabPageControl11;
            ultraTab11.Text = "T11";
            ultraTab12.TabPage = this.ultraTabPageControl12;
            ultraTab12.Text = "T12";
            ultraTab13.TabPage = this.ultraTabPageControl13;
            ultraTab13.Text = "T13";
            ultraTab14.TabPage = this.ultraTabPageControl14;
            ultraTab14.Text = "T14";
            ultraTab15.TabPage = this.ultraTabPageControl15;
            ultraTab15.Text = "T15";
            ultraTab16.TabPage = this.ultraTabPageControl16;
            ultraTab16.Text = "T16";
            ultraTab17.TabPage = this.ultraTabPageControl17;
            ultraTab17.Text = "T17";
            ultraTab18.TabPage = this.ultraTabPageControl18;
            ultraTab18.Text = "T18";
            ultraTab19.TabPage = this.ultraTabPageControl19;
            ultraTab19.Text = "T19";
            ultraTab20.TabPage = this.ultraTabPageControl20;
            ultraTab20.Text = "T20";
            ultraTab21.TabPage = this.ultraTabPageControl21;
            ultraTab21.Text = "T21";
            ultraTab22.TabPage = this.ultraTabPageControl22;
            ultraTab22.Text = "T22";
            ultraTab23.TabPage = this.ultraTabPageControl23;
            ultraTab23.Text = "T23";
            ultraTab24.TabPage = this.ultraTabPageControl24;
            ultraTab24.Text = "T24";
            ultraTab25.TabPage = this.ultraTabPageControl25;
            ultraTab25.Text = "T25";
            ultraTab26.TabPage = this.ultraTabPageControl26;
            ultraTab26.Text = "T26";
            ultraTab27.TabPage = this.ultraTabPageControl27;
            ultraTab27.Text = "T27";
            ultraTab28.TabPage = this.ultraTabPageControl28;
            ultraTab28.Text = "T28";
            ultraTab29.TabPage = this.ultraTabPageControl29;
            ultraTab29.Text = "T29";
            ultraTab30.TabPage = this.ultraTabPageControl30;
            ultraTab30.Text = "T30";
            ultraTab31.TabPage = this.ultraTabPageControl31;
            ultraTab31.Text = "T31";
            ultraTab32.TabPage = this.ultraTabPageControl32;
            ultraTab32.Text = "T32";
            this.tabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab19,
            ultraTab20,
            ultraTab21,
            ultraTab22,
            ultraTab23,
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27,
            ultraTab28,
            ultraTab29,
            ultraTab30,
            ultraTab31,
            ultraTab32});
            this.tabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(648, 573);
            // 
            // panelFeststellungen
            // 
            this.panelFeststellungen.BackColor = System.Drawing.SystemColors.Control;
            this.panelFeststellungen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFeststellungen.Location = new System.Drawing.Point(26, 28);
            this.panelFeststellungen.Margin = new System.Windows.Forms.Padding(4);
            this.panelFeststellungen.Name = "panelFeststellungen";
            this.panelFeststellungen.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // panelFeststellungen.Panel1
            // 
            this.panelFeststellungen.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panelFeststellungen.Panel1.Controls.Add(this.gbFestellungen);
            // 
            // panelFeststellungen.Panel2
            // 
            this.panelFeststellungen.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panelFeststellungen.Panel2.Controls.Add(this.ubSpeichern);
            this.panelFeststellungen.Size = new System.Drawing.Size(672, 740);
            this.panelFeststellungen.SplitterDistance = 643;
            this.panelFeststellungen.SplitterWidth = 5;
            this.panelFeststellungen.TabIndex = 1;
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AllText;
            // 
            // Feststellungen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.panelFeststellungen);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Feststellungen";
            this.Size = new System.Drawing.Size(725, 792);
            this.Load += new System.EventHandler(this.Feststellungen_Load);
            this.SizeChanged += new System.EventHandler(this.Feststellungen_SizeChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl10.PerformLayout();
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl11.PerformLayout();
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl12.PerformLayout();
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl13.PerformLayout();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl14.PerformLayout();
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraTabPageControl15.PerformLayout();
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl16.PerformLayout();
            this.ultraTabPageControl17.ResumeLayout(false);
            this.ultraTabPageControl17.PerformLayout();
            this.ultraTabPageControl18.ResumeLayout(false);
            this.ultraTabPageControl18.PerformLayout();
            this.ultraTabPageControl19.ResumeLayout(false);
            this.ultraTabPageControl19.PerformLayout();
            this.ultraTabPageControl20.ResumeLayout(false);
            this.ultraTabPageControl20.PerformLayout();
            this.ultraTabPageControl21.ResumeLayout(false);
            this.ultraTabPageControl21.PerformLayout();
            this.ultraTabPageControl22.ResumeLayout(false);
            this.ultraTabPageControl22.PerformLayout();
            this.ultraTabPageControl23.ResumeLayout(false);
            this.ultraTabPageControl23.PerformLayout();
            this.ultraTabPageControl24.ResumeLayout(false);
            this.ultraTabPageControl24.PerformLayout();
            this.ultraTabPageControl25.ResumeLayout(false);
            this.ultraTabPageControl25.PerformLayout();
            this.ultraTabPageControl26.ResumeLayout(false);
            this.ultraTabPageControl26.PerformLayout();
            this.ultraTabPageControl27.ResumeLayout(false);
            this.ultraTabPageControl27.PerformLayout();
            this.ultraTabPageControl28.ResumeLayout(false);
            this.ultraTabPageControl28.PerformLayout();
            this.ultraTabPageControl29.ResumeLayout(false);
            this.ultraTabPageControl29.PerformLayout();
            this.ultraTabPageControl30.ResumeLayout(false);
            this.ultraTabPageControl30.PerformLayout();
            this.ultraTabPageControl31.ResumeLayout(false);
            this.ultraTabPageControl31.PerformLayout();
            this.ultraTabPageControl32.ResumeLayout(false);
            this.ultraTabPageControl32.PerformLayout();
            this.gbFestellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panelFeststellungen.Panel1.ResumeLayout(false);
            this.panelFeststellungen.Panel2.ResumeLayout(false);
            this.panelFeststellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
