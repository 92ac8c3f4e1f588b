/*
 * Lets the user edit one invoice position held in an UltraDataRow. The constructor copies columns
 * 0 to 4 of the row into the input fields, after the unit combo box has been filled. Änderung
 * übernehmen writes the five fields back as plain text and works out column 5 as quantity times
 * unit price. Verlassen only closes the dialog. The caller's row is the only state shared with the
 * outside, so the caller sees the changes once the dialog has closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Gutachter
{
    /// <summary>
    /// Zusammenfassende Beschreibung für DlgRechnungNachPositionen.
    /// </summary>
    public class DlgRechnungNachPositionen : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraButton ubUebernehmen;
        private Infragistics.Win.Misc.UltraButton ubAbbrechen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbMenge;
        private System.Windows.Forms.RichTextBox rtArbeitsgang;
        private System.Windows.Forms.TextBox tbPreis;
        private System.Windows.Forms.ComboBox cbMengenEinheit;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The row being edited. When it is null, both buttons only close the dialog.
        /// </summary>
        private UltraDataRow aRow = null;
        private TextBox tbPosition;
        private Label label5;

        /// <summary>
        /// The row columns are 0 position, 1 quantity, 2 unit, 3 work step, 4 unit price and 5
        /// total. With a null row all fields start empty.
        /// </summary>
        public DlgRechnungNachPositionen(UltraDataRow row)
        {
            aRow = row;

            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // Mengeneinheiten einlesen
            Einheiten objE = new Einheiten();
            // The combo is filled before the row's unit is assigned below. Because the combo keeps
            // its default editable style, a unit that is not in the list still shows as typed
            // text.
            objE.FillCombo(cbMengenEinheit);

            if (aRow != null)
            {
                tbPosition.Text = aRow[0].ToString();
                tbMenge.Text = aRow[1].ToString();
                cbMengenEinheit.Text = aRow[2].ToString();
                rtArbeitsgang.Text = aRow[3].ToString();
                tbPreis.Text = aRow[4].ToString();
            }


        }
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.ubUebernehmen = new Infragistics.Win.Misc.UltraButton();
            this.ubAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMenge = new System.Windows.Forms.TextBox();
            this.cbMengenEinheit = new System.Windows.Forms.ComboBox();
            this.rtArbeitsgang = new System.Windows.Forms.RichTextBox();
            this.tbPreis = new System.Windows.Forms.TextBox();
            this.tbPosition = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ubUebernehmen
            // 
            this.ubUebernehmen.Location = new System.Drawing.Point(15, 222);
            this.ubUebernehmen.Name = "ubUebernehmen";
            this.ubUebernehmen.Size = new System.Drawing.Size(147, 28);
            this.ubUebernehmen.TabIndex = 0;
            this.ubUebernehmen.Text = "Änderung übernehmen";
            this.ubUebernehmen.Click += new System.EventHandler(this.ubUebernehmen_Click);
            // 
            // ubAbbrechen
            // 
            this.ubAbbrechen.Location = new System.Drawing.Point(280, 222);
            this.ubAbbrechen.Name = "ubAbbrechen";
            this.ubAbbrechen.Size = new System.Drawing.Size(147, 28);
            this.ubAbbrechen.TabIndex = 1;
            this.ubAbbrechen.Text = "Verlassen";
            this.ubAbbrechen.Click += new System.EventHandler(this.ubAbbrechen_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Menge";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "MengenEinheit";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Arbeitsgang";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "Preis / Einheit";
            // 
            // tbMenge
            // 
            this.tbMenge.Location = new System.Drawing.Point(113, 55);
            this.tbMenge.Name = "tbMenge";
            this.tbMenge.Size = new System.Drawing.Size(47, 20);
            this.tbMenge.TabIndex = 6;
            // 
            // cbMengenEinheit
            // 
            this.cbMengenEinheit.Location = new System.Drawing.Point(113, 85);
            this.cbMengenEinheit.Name = "cbMengenEinheit";
            this.cbMengenEinheit.Size = new System.Drawing.Size(127, 21);
            this.cbMengenEinheit.TabIndex = 7;
            // 
            // rtArbeitsgang
            // 
            this.rtArbeitsgang.Location = new System.Drawing.Point(113, 115);
            this.rtArbeitsgang.Name = "rtArbeitsgang";
            this.rtArbeitsgang.Size = new System.Drawing.Size(314, 63);
            this.rtArbeitsgang.TabIndex = 8;
            this.rtArbeitsgang.Text = "";
            // 
            // tbPreis
            // 
            this.tbPreis.Location = new System.Drawing.Point(113, 186);
            this.tbPreis.Name = "tbPreis";
            this.tbPreis.Size = new System.Drawing.Size(100, 20);
            this.tbPreis.TabIndex = 9;
            // 
            // tbPosition
            // 
            this.tbPosition.Location = new System.Drawing.Point(113, 24);
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Size = new System.Drawing.Size(47, 20);
            this.tbPosition.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "Position";
            // 
            // DlgRechnungNachPositionen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(439, 270);
            this.ControlBox = false;
            this.Controls.Add(this.tbPosition);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPreis);
            this.Controls.Add(this.rtArbeitsgang);
            this.Controls.Add(this.cbMengenEinheit);
            this.Controls.Add(this.tbMenge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ubAbbrechen);
            this.Controls.Add(this.ubUebernehmen);
            this.Name = "DlgRechnungNachPositionen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Position ändern";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Columns 0 to 4 are stored exactly as typed. Column 5 is the only value the dialog
        /// calculates.
        /// </summary>
        private void ubUebernehmen_Click(object sender, System.EventArgs e)
        {
            if (aRow == null)
            {
                this.Close();
                return;
            }

            // In Source Row die Werte übernehmen
            aRow[0] = tbPosition.Text;
            // Edits are written straight into the given row, so leaving with Verlassen changes
            // nothing.
            aRow[1] = tbMenge.Text;
            aRow[2] = cbMengenEinheit.Text;
            aRow[3] = rtArbeitsgang.Text;
            aRow[4] = tbPreis.Text;

            // A quantity or price that cannot be converted counts as 0.
            double dMenge = 0.0;
            try
            {
                dMenge = Convert.ToDouble(tbMenge.Text);
            }
            catch { }

            double dPreis = 0.0;
            try
            {
                dPreis = Convert.ToDouble(tbPreis.Text);
            }
            catch { }

            // Gesamtpreis neu errechnen:
            double dGesamtPreis = dMenge * dPreis;
            // A total of 0 is stored as an empty string. The "#.#0" format drops a leading zero,
            // so 0.5 becomes ".50", while 12.5 becomes "12.50".
            if (dGesamtPreis != 0)
                aRow[5] = dGesamtPreis.ToString("#.#0");
            else
                aRow[5] = "";

            this.Close();
        }

        /// <summary>
        /// Closes without reading the fields, so the row keeps its earlier values.
        /// </summary>
        private void ubAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
