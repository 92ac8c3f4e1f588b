/*
 * Switches program functions on or off per terminal, using a string of '0'/'1' characters stored
 * in the ProgrammFunktionen record whose TerminalID matches GlobalData.TerminalNo, where each
 * check box's Tag is a position in that string. Load copies the characters into the boxes. The
 * save button may first ask for a password, then writes each box back at its position and saves.
 * Both handlers look the record up again, and disconnect the default session afterwards when
 * GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Security.Cryptography;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSpellChecker;

namespace Gutachter.Einstellungen.StammdatenAendern
{
    public partial class ProgrammFunktionen : UserControl
    {
        public ProgrammFunktionen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the check boxes from the stored string. Without a record the string stays empty
        /// and the boxes keep their designer state.
        /// </summary>
        private void ProgrammFunktionen_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                String strParameter = "";
                try
                {
                   GutachterDBV60.ProgrammFunktionen prg = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>(CriteriaOperator.Parse("TerminalID = (?)", GlobalData.TerminalNo));
                    if (prg != null)
                    {
                        strParameter = prg.ProgrammFunktion;
                    }

                    // Strings of eight characters or fewer are ignored. If a longer string is
                    // shorter than a box's Tag index, Substring throws; that ends the loop and
                    // shows the error, so later boxes stay unchanged.
                    if(strParameter.Length > 8)
                    {
                        foreach (Control ctrl in groupBox1.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cb = (CheckBox)ctrl;

                                // A Tag that does not parse leaves iIndex at 0, so that box reads
                                // the first character.
                                String strIndex = (string)cb.Tag;
                                int iIndex;
                                int.TryParse(strIndex, out iIndex);

                                // Example: for Tag "21", a '1' at position 21 checks the box, and
                                // any other character unchecks it.
                                String strWert = strParameter.Substring(iIndex, 1);
                                if (strWert == "1")
                                    cb.Checked = true;
                                else
                                    cb.Checked = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error " + ex.Message);
                }
                finally
                {
                    if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
                }
            }


        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Password gate: the value is split as flag;password, and the dialog appears only when
            // there are exactly two parts and the flag is "1". Any exception here is caught and
            // ignored, so saving then continues.
            try
            {
                String strSpeicherung = GlobalData.Parameter.GetParameterFromDB(2221); ;


                String[] astrWert = strSpeicherung.Split(';');

                if (astrWert.Length == 2)
                {
                    String strAktiv = astrWert[0];
                    String strPasswort = astrWert[1];

                    if (strAktiv == "1")
                    {
                        DlgPasswort dlg = new DlgPasswort();
                        dlg.ShowDialog();

                        // The entered text is lowercased, and the stored value is compared as it
                        // is.
                        if (dlg.Password.Text.ToLower() != strPasswort)
                        {
                            MessageBox.Show("Passwort falsch, bitte Admin informieren");
                            return;
                        }

                    }
                }
            }
            catch
            { }

            try
            {
                // Fifty '1's are the starting string when this terminal has no record yet.
                String strParameter = "11111111111111111111111111111111111111111111111111";

                GutachterDBV60.ProgrammFunktionen prg = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>(CriteriaOperator.Parse("TerminalID = (?)", GlobalData.TerminalNo));
                if (prg != null)
                {
                    strParameter = prg.ProgrammFunktion;
                }
                else
                {
                    // The new record for this terminal is persisted only by the Save call below.
                    prg = new GutachterDBV60.ProgrammFunktionen(DevExpress.Xpo.Session.DefaultSession);
                    prg.TerminalID = Convert.ToInt32(GlobalData.TerminalNo);
                }

                foreach (Control ctrl in groupBox1.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cb = (CheckBox)ctrl;

                        String strIndex = (string)cb.Tag;
                        int iIndex;
                        int.TryParse(strIndex, out iIndex);

                        // Remove then Insert replaces one character and keeps the length, so
                        // positions used by no Tag keep their value, and hidden boxes write back
                        // what Load set.
                        if (cb.Checked)
                            strParameter = strParameter.Remove(iIndex, 1).Insert(iIndex,"1");
                        else
                            strParameter = strParameter.Remove(iIndex, 1).Insert(iIndex, "0");
                    }
                }

                prg.ProgrammFunktion = strParameter;

                // In read-only mode nothing is saved, but the restart notice below is still shown.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    prg.Save();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }

                MessageBox.Show("Nach Änderung der Parameter, den Gutachten Manager bitte neu starten, damit die Änderungen aktiviert werden");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex.Message);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }

        }
    }
}
