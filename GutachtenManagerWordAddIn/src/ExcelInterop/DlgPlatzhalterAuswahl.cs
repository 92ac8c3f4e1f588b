/*
 * Lets the user pick a named Excel range from the workbook given to the constructor and insert it
 * into Word. On load it restores the dialog options from stored parameter set 1, opens the
 * workbook and fills the grid with one row per name read from the name manager. An insert, started
 * by the button or a row double-click, copies the selected name's range to the clipboard and
 * passes it to WordFunc with the paste-format flag and a right shift in cm. Only the button path
 * saves the options first. Closing the form closes the workbook through the shared excelFunc.
 */
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation.ExcelTabelleEinfuegen;
using GutachtenManagerWordAddIn.WordInterop;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static DraroNia.DatabaseOperation.ExcelTabelleEinfuegen.ExcelNameBereichEinfuegenParameter;

namespace GutachtenManagerWordAddIn.ExcelInterop
{
    public partial class DlgPlatzhalterAuswahl : Form
    {
        public ExcelBoundary excelBoundary;

        private List<ExcelNamenDatas> listeExcelNamen = null;
        public string Filename { get; set; }
        /// <summary>
        /// One instance for the dialog's lifetime: Load opens the workbook and builds the name
        /// list, inserts look names up and copy through it, and FormClosing closes it.
        /// </summary>
        private ExcelFunction excelFunc = new ExcelFunction();
        public DlgPlatzhalterAuswahl(string _strFilename)
        {
            Filename = _strFilename;
            InitializeComponent();
        }

        private void DlgPlatzhalterAuswahl_Load(object sender, EventArgs e)
        {
            Text = string.Format("Excel Platzhalter in Word einfügen - {0}", Path.GetFileName(Filename));

            lbDateiname.Text = string.Format("{0}", Path.GetFileName(Filename));
            ExcelNameBereichEinfuegenParameter excelNameBereichParam = new ExcelNameBereichEinfuegenParameter();
            // Set 1 is the same id SaveParameter writes. If null comes back, the designer defaults
            // stay, so only the paste-format box is checked.
            DataModels.ExcelwerteEinfuegenParameter param = excelNameBereichParam.GetExcelEinfuegenParameter(1);
            if (param != null)
            {
                // A null or zero flag leaves a box unchecked and any positive value checks it.
                // Each assignment fires CheckedChanged, so if several after-insert flags are
                // stored, the later box unchecks the earlier ones.
                cbWindowOnTopPos.Checked = (param.FensterOnToppos ?? 0) > 0 ? true : false;
                cbDialogMinimieren.Checked = (param.DialogMinimieren ?? 0) > 0 ? true : false;
                cbDialogSchliessen.Checked = (param.DialogNachEinfuegenBeenden ?? 0) > 0 ? true : false;
                cbExcelPasteFormat.Checked = (param.ExcelPasteFormat ?? 0) > 0 ? true : false;
                tbRechtsVerschieben.Text = param.TabelleVerschieben;
            }


            excelFunc.OpenExcelfile(Filename, false);


            // The name list must be built before ExcelNamenCollections is read on the next line.
            excelFunc.ErstelleAlleNameAusNamensManager();
            listeExcelNamen = excelFunc.ExcelNamenCollections;
            // A click selects the whole row, which fills Selected.Rows, the collection the insert
            // reads.
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            foreach (ExcelNamenDatas excelName in listeExcelNamen)
            {
                var row = ultraDataSource1.Rows.Add();
                row["Platzhalter"] = excelName.PlatzhalterName;
                row["Kommentar"] = excelName.Kommentar;
                row["Bezieht sich auf"] = excelName.BeziehtSichAuf;
                row["Tabelle"] = excelName.bEineTabelle;
                row["Inhalt"] = excelName.ZellenWert;
            }
        }

        private void btPlatzhalterEinfuegen_Click(object sender, EventArgs e)
        {
            // Saving before the insert keeps the options even when the insert is refused for a bad
            // shift value.
            SaveParameter();
            FuegeExcelBereichInWordEin();
        }

        private void SaveParameter()
        {
            DataModels.ExcelwerteEinfuegenParameter param = new DataModels.ExcelwerteEinfuegenParameter();
            param.FensterOnToppos = (short)(cbWindowOnTopPos.Checked ? 1 : 0);
            param.DialogMinimieren = (short)(cbDialogMinimieren.Checked ? 1 : 0);
            param.DialogNachEinfuegenBeenden = (short)(cbDialogSchliessen.Checked ? 1 : 0);
            param.ExcelPasteFormat = (short)(cbExcelPasteFormat.Checked ? 1 : 0);
            param.TabelleVerschieben = tbRechtsVerschieben.Text;

            ExcelNameBereichEinfuegenParameter excelNameBereichParam = new ExcelNameBereichEinfuegenParameter();
            excelNameBereichParam.WriteExceltabellenEinfuegenParameter(1, param);


        }


        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            FuegeExcelBereichInWordEin();
        }

        private void FuegeExcelBereichInWordEin()
        {
            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                UltraGridRow activRow = ultraGrid1.Selected.Rows[0];
                // Only the first selected row is used. Cell 0 is the Platzhalter column, whose
                // text is looked up again in excelFunc.
                var platzhalter = activRow.Cells[0].Value.ToString();
                ExcelNamenDatas excelNameData = excelFunc.GetExcelNamenDatas(platzhalter);

                CopyToClipboardExcelNameData(excelNameData);
                // Unparsable text leaves the value at 0, so the insert runs without a shift. Above
                // 18 the insert is refused, although the clipboard was already filled.
                float.TryParse(tbRechtsVerschieben.Text, out float rechtsVerschiebenWert);
                if (rechtsVerschiebenWert > 18)
                    MessageBox.Show("Bitte den Verschiebe Wert kontrollieren z.b 2,5 etc.");
                else
                {
                    WordFunc.CopyExcelClipboardToWord(excelNameData, cbExcelPasteFormat.Checked, rechtsVerschiebenWert);
                    // Close takes precedence over minimize, which takes precedence over TopMost.
                    // With no box checked the window stays as it is.
                    if (cbDialogSchliessen.Checked)
                        Close();
                    else
                    {
                        if (cbDialogMinimieren.Checked)
                            WindowState = FormWindowState.Minimized;
                        else
                        {
                            if (cbWindowOnTopPos.Checked)
                                TopMost = true;
                        }
                    }
                }
                return;
            }

            MessageBox.Show("Bitte den gewünschten Excelbereich markieren");
        }

        public void CopyToClipboardExcelNameData(ExcelNamenDatas excelNameData)
        {
            excelFunc.CopyToClipboardExcelNameData(excelNameData);
        }

        private void DlgPlatzhalterAuswahl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reached on cancel, on close after an insert, and from the title bar alike.
            excelFunc.Close();
        }

        private void trackbarRechtsVerschieben_Scroll(object sender, EventArgs e)
        {
            var fx = trackbarRechtsVerschieben.Value;
            // The trackbar runs 0 to 40 in tenths of a cm. For example, 25 becomes 2.5 and is
            // shown with two decimals in the current culture.
            var f = fx / (double)10;
            tbRechtsVerschieben.Text = $"{f:F}";
        }

        private void tbRechtsVerschieben_TextChanged(object sender, EventArgs e)
        {
            var dwert = 0d;
            if (double.TryParse(tbRechtsVerschieben.Text, out dwert))
            {
                // The reverse of the trackbar mapping: 2.57 gives 25.7, which is truncated to 25.
                // Values outside 0 to 4 cm leave the trackbar unchanged. Setting Value in code
                // does not raise Scroll, so the two handlers do not loop.
                var wert = dwert * 10;
                if (wert >= trackbarRechtsVerschieben.Minimum && wert <= trackbarRechtsVerschieben.Maximum)
                    trackbarRechtsVerschieben.Value = (int)wert;
            }
        }

        private void cbWindowOnTopPos_CheckedChanged(object sender, EventArgs e)
        {
            // The three after-insert boxes act like radio buttons that may all be off. Unchecking
            // a box re-enters its handler, which then does nothing.
            if (cbWindowOnTopPos.Checked)
            {
                cbDialogMinimieren.Checked = false;
                cbDialogSchliessen.Checked = false;
            }
        }
        private void cbDialogMinimieren_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDialogMinimieren.Checked)
            {
                cbWindowOnTopPos.Checked = false;
                cbDialogSchliessen.Checked = false;
            }

        }

        private void cbDialogSchliessen_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDialogSchliessen.Checked)
            {
                cbWindowOnTopPos.Checked = false;
                cbDialogMinimieren.Checked = false;
            }
        }
    }
}
