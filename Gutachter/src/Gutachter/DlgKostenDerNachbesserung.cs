/*
 * Dialog that edits one position row of an UltraDataRow in place. The constructor copies columns 0
 * to 4 into the input controls; "Änderung übernehmen" writes them back and sets column 5 to
 * quantity times unit price, while "Verlassen" closes without touching the row. Changes go into
 * the row object passed in, not into a copy held by the dialog.
 */
namespace Gutachter
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;

    public class DlgKostenDerNachbesserung : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraButton ubUebernehmen;
        private Infragistics.Win.Misc.UltraButton ubAbbrechen;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tbMenge;
        private RichTextBox rtArbeitsgang;
        private TextBox tbPreis;
        private ComboBox cbMengenEinheit;
        private ToolTip toolTip1;
        /// <summary>
        /// Can be null; the fields then stay empty and accepting only closes the dialog.
        /// </summary>
        private UltraDataRow aRow = null;
        private TextBox tbPos;
        private Label label5;

        public DlgKostenDerNachbesserung(UltraDataRow row)
        {
            aRow = row;
            // Must run before the row is copied, because the controls are created here.
            InitializeComponent();
            if (aRow != null)
            {
                tbPos.Text = aRow[0].ToString();
                tbMenge.Text = aRow[1].ToString();
                cbMengenEinheit.Text = aRow[2].ToString();
                rtArbeitsgang.Text = aRow[3].ToString();
                tbPreis.Text = aRow[4].ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ubUebernehmen = new Infragistics.Win.Misc.UltraButton();
            ubAbbrechen = new Infragistics.Win.Misc.UltraButton();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            tbMenge = new TextBox();
            cbMengenEinheit = new ComboBox();
            rtArbeitsgang = new RichTextBox();
            tbPreis = new TextBox();
            toolTip1 = new ToolTip(components);
            tbPos = new TextBox();
            label5 = new Label();
            this.SuspendLayout();
            //
            // ubUebernehmen
            //
            ubUebernehmen.Location = new System.Drawing.Point(13, 222);
            ubUebernehmen.Name = "ubUebernehmen";
            ubUebernehmen.Size = new System.Drawing.Size(147, 28);
            ubUebernehmen.TabIndex = 0;
            ubUebernehmen.Text = "Änderung übernehmen";
            toolTip1.SetToolTip(ubUebernehmen, "Änderung speichern.");
            ubUebernehmen.Click += new System.EventHandler(this.ubUebernehmen_Click);
            //
            // ubAbbrechen
            //
            ubAbbrechen.Location = new System.Drawing.Point(280, 222);
            ubAbbrechen.Name = "ubAbbrechen";
            ubAbbrechen.Size = new System.Drawing.Size(147, 28);
            ubAbbrechen.TabIndex = 1;
            ubAbbrechen.Text = "Verlassen";
            toolTip1.SetToolTip(ubAbbrechen, "Dialog verlassen.");
            ubAbbrechen.Click += new System.EventHandler(this.ubAbbrechen_Click);
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(13, 45);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 14);
            label1.TabIndex = 2;
            label1.Text = "Menge";
            //
            // label2
            //
            label2.Location = new System.Drawing.Point(13, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 20);
            label2.TabIndex = 3;
            label2.Text = "MengenEinheit";
            //
            // label3
            //
            label3.Location = new System.Drawing.Point(13, 101);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 20);
            label3.TabIndex = 4;
            label3.Text = "Arbeitsgang";
            //
            // label4
            //
            label4.Location = new System.Drawing.Point(13, 173);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 20);
            label4.TabIndex = 5;
            label4.Text = "Preis / Einheit";
            //
            // tbMenge
            //
            tbMenge.Location = new System.Drawing.Point(113, 45);
            tbMenge.Name = "tbMenge";
            tbMenge.Size = new System.Drawing.Size(47, 20);
            tbMenge.TabIndex = 6;
            //
            // cbMengenEinheit
            //
            cbMengenEinheit.Items.AddRange(new object[] {
            "Stück",
            "qm",
            "lfd Meter",
            "cbm",
            "Stunden",
            "pauschal"});
            cbMengenEinheit.Location = new System.Drawing.Point(113, 72);
            cbMengenEinheit.Name = "cbMengenEinheit";
            cbMengenEinheit.Size = new System.Drawing.Size(101, 21);
            cbMengenEinheit.TabIndex = 7;
            //
            // rtArbeitsgang
            //
            rtArbeitsgang.Location = new System.Drawing.Point(113, 100);
            rtArbeitsgang.Name = "rtArbeitsgang";
            rtArbeitsgang.Size = new System.Drawing.Size(314, 63);
            rtArbeitsgang.TabIndex = 8;
            rtArbeitsgang.Text = "";
            //
            // tbPreis
            //
            tbPreis.Location = new System.Drawing.Point(113, 170);
            tbPreis.Name = "tbPreis";
            tbPreis.Size = new System.Drawing.Size(100, 20);
            tbPreis.TabIndex = 9;
            //
            // tbPos
            //
            tbPos.Location = new System.Drawing.Point(113, 20);
            tbPos.Name = "tbPos";
            tbPos.Size = new System.Drawing.Size(47, 20);
            tbPos.TabIndex = 11;
            //
            // label5
            //
            label5.Location = new System.Drawing.Point(13, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(87, 14);
            label5.TabIndex = 10;
            label5.Text = "Position";
            //
            // DlgKostenDerNachbesserung
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(439, 270);
            this.ControlBox = false;
            this.Controls.Add(tbPos);
            this.Controls.Add(label5);
            this.Controls.Add(tbPreis);
            this.Controls.Add(rtArbeitsgang);
            this.Controls.Add(cbMengenEinheit);
            this.Controls.Add(tbMenge);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(ubAbbrechen);
            this.Controls.Add(ubUebernehmen);
            this.Name = "DlgKostenDerNachbesserung";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Position ändern";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ubUebernehmen_Click(object sender, System.EventArgs e)
        {
            if (aRow == null)
            {
                this.Close();
                return;
            }
            // Values are written back as typed, without validation.
            aRow[0] = tbPos.Text;
            aRow[1] = tbMenge.Text;
            aRow[2] = cbMengenEinheit.Text;
            aRow[3] = rtArbeitsgang.Text;
            aRow[4] = tbPreis.Text;

            double value = 0;
            try
            {
                // A quantity or price that does not parse in the current culture counts as 0.
                value = System.Convert.ToDouble(tbMenge.Text);
            }
            catch { }
            double preis = 0;
            try
            {
                preis = System.Convert.ToDouble(tbPreis.Text);
            }
            catch { }

            double summe = value * preis;
            // Example: quantity 2 and price 12.5 give 25, written with two decimals; a product of
            // 0 or less, including any unparsable input, clears column 5.
            if (summe > 0)
                aRow[5] = summe.ToString("#.#0");
            else
                aRow[5] = "";

            this.Close();
        }

        private void ubAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
