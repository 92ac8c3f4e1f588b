/*
 * Edits one expense row of a grid data source in a modal form. The constructor copies the row's
 * columns into the controls. The accept button writes the control texts back into the same row
 * and, when cost control is switched on, recomputes the stored totals. Cancel closes without
 * writing, so the row stays as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;

namespace Gutachter
{
    public class AuslagenDialog : Form
    {
        private Label Menge;
        private Label Einheit;
        private Label label3;
        private TextBox tbMenge;
        private TextBox tbText;
        private TextBox tbPreisME;
        private ComboBox cbEinheit;
        private Button btUebernehmen;
        private Button btAbbruch;
        private Label label4;
        private TextBox tbRgNr;
        private Label label1;
        private CheckBox cbAbgerechnet;
        private Label label2;
        private DateTimePicker dtDatum;
        private Label lbKurzbezeichnung;
        /// <summary>
        /// This is the caller's row itself, so accepted edits land directly in it.
        /// </summary>
        UltraDataRow aRow = null;


        public AuslagenDialog(UltraDataRow row)
        {
            InitializeComponent();
            aRow = row;
            if (aRow != null)
            {
                tbMenge.Text = aRow["Menge"].ToString();
                cbEinheit.Text = aRow["ME"].ToString();
                tbText.Text = aRow["Beschreibung"].ToString();
                dtDatum.Text = aRow["Datum"].ToString();
                tbPreisME.Text = aRow["Preis/ME"].ToString();
                tbRgNr.Text = aRow["RechnungsNr"].ToString();
                // Kurzbezeichnung goes into a hidden label so it survives the round trip and is
                // written back unchanged on accept.
                lbKurzbezeichnung.Text = aRow["Kurzbezeichnung"].ToString();
                cbAbgerechnet.Checked = (bool)aRow["Abgerechnet"];
            }
        }

        private void InitializeComponent()
        {
            this.Menge = new System.Windows.Forms.Label();
            this.Einheit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMenge = new System.Windows.Forms.TextBox();
            this.tbText = new System.Windows.Forms.TextBox();
            this.tbPreisME = new System.Windows.Forms.TextBox();
            this.cbEinheit = new System.Windows.Forms.ComboBox();
            this.btUebernehmen = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.tbRgNr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAbgerechnet = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDatum = new System.Windows.Forms.DateTimePicker();
            this.lbKurzbezeichnung = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Menge
            // 
            this.Menge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Menge.Location = new System.Drawing.Point(28, 40);
            this.Menge.Name = "Menge";
            this.Menge.Size = new System.Drawing.Size(143, 23);
            this.Menge.TabIndex = 0;
            this.Menge.Text = "Menge";
            this.Menge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Einheit
            // 
            this.Einheit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Einheit.Location = new System.Drawing.Point(28, 70);
            this.Einheit.Name = "Einheit";
            this.Einheit.Size = new System.Drawing.Size(143, 23);
            this.Einheit.TabIndex = 1;
            this.Einheit.Text = "Einheit";
            this.Einheit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(28, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "Text";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(28, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "Preis/ME";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMenge
            // 
            this.tbMenge.Location = new System.Drawing.Point(178, 41);
            this.tbMenge.Multiline = true;
            this.tbMenge.Name = "tbMenge";
            this.tbMenge.Size = new System.Drawing.Size(121, 23);
            this.tbMenge.TabIndex = 4;
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(178, 100);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(469, 51);
            this.tbText.TabIndex = 5;
            // 
            // tbPreisME
            // 
            this.tbPreisME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbPreisME.Location = new System.Drawing.Point(178, 160);
            this.tbPreisME.Multiline = true;
            this.tbPreisME.Name = "tbPreisME";
            this.tbPreisME.Size = new System.Drawing.Size(121, 23);
            this.tbPreisME.TabIndex = 6;
            // 
            // cbEinheit
            // 
            this.cbEinheit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbEinheit.FormattingEnabled = true;
            this.cbEinheit.Items.AddRange(new object[] {
            "Stück",
            "Pauschal",
            "Meter",
            "qm"});
            this.cbEinheit.Location = new System.Drawing.Point(178, 70);
            this.cbEinheit.Name = "cbEinheit";
            this.cbEinheit.Size = new System.Drawing.Size(121, 21);
            this.cbEinheit.TabIndex = 7;
            // 
            // btUebernehmen
            // 
            this.btUebernehmen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUebernehmen.Location = new System.Drawing.Point(178, 300);
            this.btUebernehmen.Name = "btUebernehmen";
            this.btUebernehmen.Size = new System.Drawing.Size(121, 26);
            this.btUebernehmen.TabIndex = 8;
            this.btUebernehmen.Text = "Übernehmen";
            this.btUebernehmen.UseVisualStyleBackColor = true;
            this.btUebernehmen.Click += new System.EventHandler(this.btUebernehmen_Click);
            // 
            // btAbbruch
            // 
            this.btAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbruch.Location = new System.Drawing.Point(391, 300);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(121, 26);
            this.btAbbruch.TabIndex = 9;
            this.btAbbruch.Text = "Verlassen";
            this.btAbbruch.UseVisualStyleBackColor = true;
            this.btAbbruch.Click += new System.EventHandler(this.btAbbruch_Click);
            // 
            // tbRgNr
            // 
            this.tbRgNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbRgNr.Location = new System.Drawing.Point(178, 220);
            this.tbRgNr.Multiline = true;
            this.tbRgNr.Name = "tbRgNr";
            this.tbRgNr.Size = new System.Drawing.Size(121, 23);
            this.tbRgNr.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(28, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 23);
            this.label1.TabIndex = 10;
            this.label1.Text = "RechnungsNummer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAbgerechnet
            // 
            this.cbAbgerechnet.AutoSize = true;
            this.cbAbgerechnet.Location = new System.Drawing.Point(328, 226);
            this.cbAbgerechnet.Name = "cbAbgerechnet";
            this.cbAbgerechnet.Size = new System.Drawing.Size(87, 17);
            this.cbAbgerechnet.TabIndex = 12;
            this.cbAbgerechnet.Text = "Abgerechnet";
            this.cbAbgerechnet.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(28, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "Datum";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtDatum
            // 
            this.dtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatum.Location = new System.Drawing.Point(178, 190);
            this.dtDatum.Name = "dtDatum";
            this.dtDatum.Size = new System.Drawing.Size(121, 20);
            this.dtDatum.TabIndex = 14;
            // 
            // lbKurzbezeichnung
            // 
            this.lbKurzbezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKurzbezeichnung.Location = new System.Drawing.Point(504, 41);
            this.lbKurzbezeichnung.Name = "lbKurzbezeichnung";
            this.lbKurzbezeichnung.Size = new System.Drawing.Size(143, 23);
            this.lbKurzbezeichnung.TabIndex = 15;
            this.lbKurzbezeichnung.Text = "Kurzbezeichnung";
            this.lbKurzbezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbKurzbezeichnung.Visible = false;
            // 
            // AuslagenDialog
            // 
            this.ClientSize = new System.Drawing.Size(677, 351);
            this.Controls.Add(this.lbKurzbezeichnung);
            this.Controls.Add(this.dtDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbAbgerechnet);
            this.Controls.Add(this.tbRgNr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btUebernehmen);
            this.Controls.Add(this.cbEinheit);
            this.Controls.Add(this.tbPreisME);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.tbMenge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Einheit);
            this.Controls.Add(this.Menge);
            this.Name = "AuslagenDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kosten bearbeiten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btUebernehmen_Click(object sender, EventArgs e)
        {
            // Values are stored as the raw control texts, e.g. Menge "2,5" exactly as typed. The
            // button's DialogResult OK closes the form once this handler returns.
            aRow["Menge"] = tbMenge.Text;
            aRow["ME"] = cbEinheit.Text;
            aRow["Beschreibung"] = tbText.Text;
            aRow["Datum"] = dtDatum.Text;
            aRow["Preis/ME"] = tbPreisME.Text;
            aRow["RechnungsNr"] = tbRgNr.Text;
            aRow["Abgerechnet"] = cbAbgerechnet.Checked;
            aRow["Kurzbezeichnung"] = lbKurzbezeichnung.Text;
            if (GlobalData.KostenkontrolleEin)
            {
                KostenStandBoundary kb = new KostenStandBoundary();
                kb.WriteAuslagenUndAufwendungenInGutachtenIDs();
            }
        }

        private void btAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
