/************************************************************************/
/*																		*/
/* 07.11.2014 OrtstermineCtrl Einfuegen Speicherung in die 				*/
/*            Datenbank wenn das Control schließt ( Ausblenden des CTRLs)*/
/*                                                  							*/
/************************************************************************/
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using GutachterDBV60;

using FendaRix;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    /// <summary>
    /// A Windows Forms user control for editing one site-appointment record, keyed by
    /// GlobalData.GutachtenID and OrtsterminNr. The record holds the invited-on date, the
    /// appointment date, the start time, the end time and a free-text participant list.
    /// ControlEinblenden clears the fields and loads the matching DatenOrtstermin through the XPO
    /// default session; if no record exists, the fields are prefilled from invitation data and a
    /// generated participant list. ControlAusblenden and ubSpeichern_Click remove the stored row
    /// with a direct OleDb delete, then save a new object built from the control texts, so each
    /// save replaces the row rather than updating it. OrtsterminNr must be set before the control
    /// is shown, because every lookup, delete and save uses it.
    /// </summary>
    public class OrtsterminCtrl : UserControlBase
    {
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMOrtsterminEnde;

        private System.Windows.Forms.DateTimePicker dtOrtsterminDatum;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMOrtsterminBeginn;
        private System.Windows.Forms.DateTimePicker dtGeladenAm;


        private System.Windows.Forms.TextBox tbTeilnehmer;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        /// <summary>
        /// Appointment number; its string form, e.g. 2 becomes "2", is the Ortstermin key in every
        /// query, delete and save here, always paired with GlobalData.GutachtenID.
        /// </summary>
        public int OrtsterminNr { get; set; }


        // 30.09.2015 : wird verglichen, ob die Daten im OrtsterminCtrl veraendert wurden
        private string strSaveOrtTeilnehmer = "";
        //---------------------------------------------------------

        // 30.09.2015 : die geladenen Datem
        private DatenOrtstermin pSaveData = null;

        private System.ComponentModel.IContainer components = null;
        #region ## setup

        public OrtsterminCtrl()
        {
            InitializeComponent();
        }
        #endregion

        private void ultraMaskedEdit2_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        // Funktionalaet des UserControlBase
        public override bool ControlEinblenden()
        {
            // Resets every field first; LoadData then overwrites them only from a found record or
            // from invitation values that pass its checks.
            ClearCtrls();
            ClearCtrls();
            LoadData();

            System.Console.WriteLine("DatenZumOrtstermin::ControlEinblenden");
            return true;
        }

        // Funktionalaet des UserControlBase
        public override void ControlAusblenden()
        {
            // Removes the stored row so that SaveData writes the current field texts as a fresh
            // row; SaveData also deletes before writing.
            LoescheData(OrtsterminNr.ToString()); // 10.03.2023
            SaveData();
            System.Console.WriteLine("DatenZumOrtstermin::ControlAusblenden");

        }

        /// <summary>
        /// Deletes the old row, builds a new DatenOrtstermin from the control texts and saves it
        /// unless the database is read-only, then reloads. Returns true in read-only mode too,
        /// although nothing was written. Returns false if building or saving throws, and then skips
        /// the reload.
        /// </summary>
        public bool SaveData()
        {
            LoescheData(OrtsterminNr.ToString());

            bool blSave = false;
            DatenOrtstermin dto = new DatenOrtstermin();
            try
            {
                dto.GutachtenID = GlobalData.GutachtenID;
                // Stored as the string form of the number, matching the criteria used by LoadData
                // and LoescheData.
                dto.Ortstermin = OrtsterminNr.ToString();
                // Dates and times are stored as the controls' display text, not as DateTime
                // values; LoadData writes the same strings back into Text.
                dto.GeladenAm = dtGeladenAm.Text;
                dto.OrtsterminAm = dtOrtsterminDatum.Text;
                dto.OrtsterminBeginn = uMOrtsterminBeginn.Text;
                dto.OrtsterminEnde = uMOrtsterminEnde.Text;
                dto.Teilnehmer = tbTeilnehmer.Text;

                //################################################
                //   Schreibgeschützt oder nur Lesend

                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    dto.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }

                blSave = true;
            }
            catch (System.Exception e)
            {
                string strError = string.Format("Fehler beim abspeichern der Ortstermindaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
                // The old row is already deleted; the controls keep the data to save again.
                return blSave;
            }

            // Reloading refreshes pSaveData and strSaveOrtTeilnehmer with the record just stored.
            LoadData();
            return blSave;
        }

        /// <summary>
        /// Looks up the record whose GutachtenID and Ortstermin both equal the current values and
        /// copies its strings into the controls. With no match, it clears the fields and fills them
        /// from invitation data. Errors are logged and shown, not rethrown.
        /// </summary>
        void LoadData()
        {
            GroupOperator groupCriteria = new GroupOperator();
            groupCriteria.Operands.Add(new BinaryOperator("GutachtenID",
                GlobalData.GutachtenID, BinaryOperatorType.Equal));

            groupCriteria.Operands.Add(new BinaryOperator("Ortstermin",
                OrtsterminNr.ToString(), BinaryOperatorType.Equal));


            // FindObject returns null when no row matches, which selects the prefill branch below.
            DatenOrtstermin ot = (DatenOrtstermin)Session.DefaultSession.FindObject(typeof(DatenOrtstermin), groupCriteria);
            try
            {                
                if (ot != null)
                {
                    dtGeladenAm.Text = ot.GeladenAm;
                    dtOrtsterminDatum.Text = ot.OrtsterminAm;
                    uMOrtsterminBeginn.Text = ot.OrtsterminBeginn;
                    uMOrtsterminEnde.Text = ot.OrtsterminEnde;
                    tbTeilnehmer.Text = ot.Teilnehmer;

                    // 30.09.2015
                    strSaveOrtTeilnehmer = tbTeilnehmer.Text;

                }
                else
                {
                    ClearCtrls();
                    SetEinladungsDaten();
                }
            }
            catch (System.Exception e)
            {
                string strError = string.Format("Fehler beim Laden der Ortstermindaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                // With DBCoseAfterUse set, the default session disconnects after each lookup; a
                // later XPO call connects it again.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            // Holds the found object, or null when none exists; IsDataChanged compares the
            // controls against it.
            pSaveData = ot;
        }

        /// <summary>
        /// Deletes every DatenOrtstermin row for the current GutachtenID and the given number
        /// through its own OleDb connection, outside the XPO session. Failures are logged and shown
        /// but not rethrown, so SaveData still goes on to write.
        /// </summary>
        void LoescheData(string OrtsterminNr)
        {
            try
            {
                OleDbConnection myAccessConn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                myAccessConn.Open();
                OleDbCommand DelCmd = new OleDbCommand();

                DelCmd.Connection = myAccessConn;
                DelCmd.CommandType = CommandType.Text;
                // OleDb binds "?" placeholders by position and ignores the parameter names, so the
                // two AddWithValue calls must stay in this order.
                DelCmd.CommandText = "Delete from DatenOrtstermin where GutachtenID = ? And Ortstermin = ?";
                // A null GutachtenID is sent as an empty string, so the delete then matches only
                // rows with an empty key.
                DelCmd.Parameters.AddWithValue("@GutachtenID", (object)GlobalData.GutachtenID ?? "");
                DelCmd.Parameters.AddWithValue("@Ortstermin", (object)OrtsterminNr ?? "");
                // In read-only mode nothing is deleted, as SaveData then writes nothing.
                int rowsEffected = FendaRix.GlobalData.DBReadOnlyModus ? 0 : DelCmd.ExecuteNonQuery();
                myAccessConn.Close();
            }
            catch (System.Exception e)
            {
                string strError = string.Format("Fehler beim loeschen der Tabelle GutachtenUebersicht Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                MessageBox.Show(strError);
            }
        }

        // 30.09.215 : Daten von dta Controls holen und mit den geladenen Daten vergleichen
        // So fesstellen, ob die Daten veraendert wurden
        private bool IsDataChanged()
        {
            // With no loaded record, only non-empty participant text counts as a change. Otherwise
            // any difference in the five texts does. An exception yields false.
            try
            {
                if (pSaveData == null)
                {
                    if (tbTeilnehmer.Text.Length > 0)
                        return true;
                    else
                        return false;
                }

                // The non-short-circuit | evaluates all five comparisons; the result equals that
                // of ||, since the operands have no side effects.
                if (dtGeladenAm.Text != pSaveData.GeladenAm |
                     dtOrtsterminDatum.Text != pSaveData.OrtsterminAm |
                     uMOrtsterminBeginn.Text != pSaveData.OrtsterminBeginn |
                     uMOrtsterminEnde.Text != pSaveData.OrtsterminEnde |
                     tbTeilnehmer.Text != pSaveData.Teilnehmer)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Repeats LoadData's lookup only to test whether a record exists; any error yields false,
        /// as does no match.
        /// </summary>
        bool GibtEsDatenFuerDiesenTermin()
        {
            try
            {
                GroupOperator groupCriteria = new GroupOperator();
                groupCriteria.Operands.Add(new BinaryOperator("GutachtenID",
                    GlobalData.GutachtenID, BinaryOperatorType.Equal));

                groupCriteria.Operands.Add(new BinaryOperator("Ortstermin",
                    OrtsterminNr.ToString(), BinaryOperatorType.Equal));

                DatenOrtstermin ot = (DatenOrtstermin)Session.DefaultSession.FindObject(typeof(DatenOrtstermin), groupCriteria);

                if (ot != null)
                {
                    return true;
                }
            }
            catch (System.Exception e)
            {
                string strError = string.Format("Fehler beim loeschen der Ortstermindaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return false;
        }

        // 30.09.2015 Daten Uebernehmen, wenn nicht schon vorhanden
        void SetEinladungsDaten()
        {

            // Es gibt noch keine Ortstermin-Daten, 
            // jetzt neue DAten feststellen ( aus den Einladungsdaten )
            if (GibtEsDatenFuerDiesenTermin() == false)
            {
                // An invitation value is used only if it is non-empty and does not start with
                // "??"; otherwise the field keeps the value ClearCtrls set.
                string strGELADEN_AM = GetEinladungsDaten_GeladenAm();
                if(strGELADEN_AM.Length > 0 && strGELADEN_AM.Substring(0,2) != "??")
                    dtGeladenAm.Text = strGELADEN_AM;

                string strORTSTERMIN_DATUM = GetEinladungsDaten_OrtsterminDatum();
                if(strORTSTERMIN_DATUM.Length > 0 && strORTSTERMIN_DATUM.Substring(0, 2) != "??")
                    dtOrtsterminDatum.Text = strORTSTERMIN_DATUM;

                string strORTSTERMIN_ZEIT = GetEinladungsDaten_OrtsterminZeit();
                if (strORTSTERMIN_ZEIT.Length > 0 && strORTSTERMIN_ZEIT.Substring(0, 2) != "??") 
                    uMOrtsterminBeginn.Text = strORTSTERMIN_ZEIT;

                // The participant text is always replaced by the generated list, even when
                // invitation dates were unusable.
                tbTeilnehmer.Text = CreateTeilnehmerliste();
            }

        }

        /// <summary>
        /// Returns the latest invitation's "geladen am" value for this appointment. OrtsterminNr is
        /// an int, so its string is never empty and Convert.ToInt32 returns the same number; the
        /// lookup therefore runs whenever GutachtenID is non-empty, else it returns "".
        /// </summary>
        string GetEinladungsDaten_GeladenAm()
        {
            string strOrtsterminNr = OrtsterminNr.ToString();
            int iOrtsterminNr = 0;
            try
            {
                iOrtsterminNr = Convert.ToInt32(strOrtsterminNr);
            }
            catch   { }

            if (strOrtsterminNr.Length > 0 && GlobalData.GutachtenID.Length > 0)
                return EinladungInfo.GetLetzteEinladungGeladenAm(GlobalData.GutachtenID, iOrtsterminNr);
            else
                return "";
        }

        /// <summary>
        /// Same pattern as GetEinladungsDaten_GeladenAm, but fetches the appointment date of the
        /// latest invitation.
        /// </summary>
        string GetEinladungsDaten_OrtsterminDatum()
        {
            string strOrtsterminNr = OrtsterminNr.ToString();
            int iOrtsterminNr = 0;
            try
            {
                iOrtsterminNr = Convert.ToInt32(strOrtsterminNr);
            }
            catch   { }

            if (strOrtsterminNr.Length > 0 && GlobalData.GutachtenID.Length > 0)
                return EinladungInfo.GetLetzteEinladungsDatum(GlobalData.GutachtenID, iOrtsterminNr);
            else
                return "";
        }

        /// <summary>
        /// Same pattern again, fetching the latest invitation's appointment time, which
        /// SetEinladungsDaten places into the start field.
        /// </summary>
        string GetEinladungsDaten_OrtsterminZeit()
        {
            string strOrtsterminNr = OrtsterminNr.ToString();
            int iOrtsterminNr = 0;
            try
            {
                iOrtsterminNr = Convert.ToInt32(strOrtsterminNr);
            }
            catch { }

            if (strOrtsterminNr.Length > 0 && GlobalData.GutachtenID.Length > 0)
                return EinladungInfo.GetLetzteEinladungsZeit(GlobalData.GutachtenID, iOrtsterminNr);
            else
                return "";
        }

        /// <summary>
        /// The participant text comes entirely from CreateOrtsterminTeilnehmer.Create; nothing here
        /// edits it.
        /// </summary>
        string CreateTeilnehmerliste()
        {
            CreateOrtsterminTeilnehmer cre = new CreateOrtsterminTeilnehmer();

            return cre.Create();
        }

        /// <summary>
        /// A DateTimePicker cannot be blank, so both pickers fall back to the current date; the
        /// masked time fields and the participants box are emptied.
        /// </summary>
        private void ClearCtrls()
        {
            dtGeladenAm.Value = DateTime.Now;
            dtOrtsterminDatum.Value = DateTime.Now;
            uMOrtsterminBeginn.Text = "";
            uMOrtsterminEnde.Text = "";
            tbTeilnehmer.Text = "";
        }


        private void ubHelp_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Same delete-then-save sequence as ControlAusblenden, followed by a confirmation message.
        /// </summary>
        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            // Die alten Daten loeschen
            LoescheData(OrtsterminNr.ToString()); // 10.03.2023
            SaveData();
            MessageBox.Show("Daten wurden erfolgreich gespeichert !");
        }
        /// <summary>
        /// When spell checking is enabled, loads the German dictionary from the application folder
        /// and attaches the checker to the participants box only, not to the date or time fields.
        /// </summary>
        private void OrtsterminCtrl_Load(object sender, EventArgs e)
        {
            // 09.10.2019
            if (GlobalData.SpellChecker)
            {
                ultraSpellChecker1.Dictionary = Application.StartupPath + "\\de-german-v2-whole.dict";
                ultraSpellChecker1.SetSpellCheckerSettings(tbTeilnehmer, new Infragistics.Win.UltraWinSpellChecker.SpellCheckerSettings(true));
            }
        }


        /// <summary>
        /// Disposes the designer container, which also owns ultraSpellChecker1, before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label12 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            uMOrtsterminEnde = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            dtOrtsterminDatum = new System.Windows.Forms.DateTimePicker();
            uMOrtsterminBeginn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            dtGeladenAm = new System.Windows.Forms.DateTimePicker();
            tbTeilnehmer = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(components);
            ((System.ComponentModel.ISupportInitialize)ultraSpellChecker1).BeginInit();
            SuspendLayout();
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(523, 19);
            label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(133, 27);
            label12.TabIndex = 72;
            label12.Text = "Ortstermin Ende";
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(209, 21);
            label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(133, 27);
            label14.TabIndex = 70;
            label14.Text = "Ortstermin am:";
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(31, 21);
            label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(133, 25);
            label15.TabIndex = 69;
            label15.Text = "Geladen am :";
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(385, 19);
            label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(133, 27);
            label13.TabIndex = 71;
            label13.Text = "Ortstermin Beginn";
            // 
            // uMOrtsterminEnde
            // 
            uMOrtsterminEnde.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            uMOrtsterminEnde.Location = new System.Drawing.Point(527, 50);
            uMOrtsterminEnde.Margin = new System.Windows.Forms.Padding(4);
            uMOrtsterminEnde.Name = "uMOrtsterminEnde";
            uMOrtsterminEnde.NonAutoSizeHeight = 20;
            uMOrtsterminEnde.Size = new System.Drawing.Size(41, 20);
            uMOrtsterminEnde.TabIndex = 68;
            uMOrtsterminEnde.Text = ":";
            // 
            // dtOrtsterminDatum
            // 
            dtOrtsterminDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtOrtsterminDatum.Location = new System.Drawing.Point(212, 50);
            dtOrtsterminDatum.Margin = new System.Windows.Forms.Padding(4);
            dtOrtsterminDatum.Name = "dtOrtsterminDatum";
            dtOrtsterminDatum.Size = new System.Drawing.Size(137, 20);
            dtOrtsterminDatum.TabIndex = 66;
            // 
            // uMOrtsterminBeginn
            // 
            uMOrtsterminBeginn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            uMOrtsterminBeginn.Location = new System.Drawing.Point(389, 50);
            uMOrtsterminBeginn.Margin = new System.Windows.Forms.Padding(4);
            uMOrtsterminBeginn.Name = "uMOrtsterminBeginn";
            uMOrtsterminBeginn.NonAutoSizeHeight = 20;
            uMOrtsterminBeginn.Size = new System.Drawing.Size(41, 20);
            uMOrtsterminBeginn.TabIndex = 67;
            uMOrtsterminBeginn.Text = ":";
            uMOrtsterminBeginn.MaskChanged += ultraMaskedEdit2_MaskChanged;
            // 
            // dtGeladenAm
            // 
            dtGeladenAm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtGeladenAm.Location = new System.Drawing.Point(33, 50);
            dtGeladenAm.Margin = new System.Windows.Forms.Padding(4);
            dtGeladenAm.Name = "dtGeladenAm";
            dtGeladenAm.Size = new System.Drawing.Size(137, 20);
            dtGeladenAm.TabIndex = 65;
            // 
            // tbTeilnehmer
            // 
            tbTeilnehmer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbTeilnehmer.Location = new System.Drawing.Point(27, 118);
            tbTeilnehmer.Margin = new System.Windows.Forms.Padding(4);
            tbTeilnehmer.Multiline = true;
            tbTeilnehmer.Name = "tbTeilnehmer";
            tbTeilnehmer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbTeilnehmer.Size = new System.Drawing.Size(609, 347);
            tbTeilnehmer.TabIndex = 73;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(27, 94);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 74;
            label1.Text = "Teilnehmer :";
            // 
            // ultraSpellChecker1
            // 
            ultraSpellChecker1.ContainingControl = this;
            ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AutoInteractive;
            // 
            // OrtsterminCtrl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(label1);
            Controls.Add(tbTeilnehmer);
            Controls.Add(label12);
            Controls.Add(label14);
            Controls.Add(label15);
            Controls.Add(label13);
            Controls.Add(uMOrtsterminEnde);
            Controls.Add(dtOrtsterminDatum);
            Controls.Add(uMOrtsterminBeginn);
            Controls.Add(dtGeladenAm);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "OrtsterminCtrl";
            Size = new System.Drawing.Size(667, 492);
            Load += OrtsterminCtrl_Load;
            ((System.ComponentModel.ISupportInitialize)ultraSpellChecker1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
