/*
 * Lets the user enter a demo licence key for their name. The name box is pre-filled from database
 * parameter 2016 and stays editable, and the key box upper-cases whatever is typed. The demo
 * button passes both values to AWCrypto.SetDemoLizenzKey, reports its boolean result and closes
 * the dialog either way. The link label handlers open a prepared mail in the default mail client.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Gutachter
{
    public class DlgLizenzkeyDemoversion : System.Windows.Forms.Form
    {
        private Label label1;
        private Label label2;
        private LinkLabel linkLabel1;
        private TextBox tbName;
        private TextBox tbLizenzcode;
        private Label label3;
        private UltraButton ubDemolizenz;
        private UltraButton ultraButton1;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private LinkLabel linkLabel2;

        public DlgLizenzkeyDemoversion()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //

            InitializeComponent();
                // Read from the database, whereas DlgLizenzCode fills its name box through
                // GetParameter with the same number.
                tbName.Text = GlobalData.Parameter.GetParameterFromDB(2016);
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLizenzcode = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.ubDemolizenz = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ihr Name :";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(120, 24);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(432, 20);
            this.tbName.TabIndex = 1;
            this.tbName.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(48, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Lizenzkey :";
            // 
            // tbLizenzcode
            // 
            this.tbLizenzcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLizenzcode.Location = new System.Drawing.Point(120, 64);
            this.tbLizenzcode.Name = "tbLizenzcode";
            this.tbLizenzcode.Size = new System.Drawing.Size(432, 20);
            this.tbLizenzcode.TabIndex = 3;
            this.tbLizenzcode.Text = "";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(120, 104);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(432, 23);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Klicken Sie hier um den kostenlosen Lizencode anfordern";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(120, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(472, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "Per Telefon kann der Demolizenzcode unter 01234/567890 angefordert werden. info@vendor-software.example ";
            this.label3.Visible = false;
            // 
            // ubDemolizenz
            // 
            this.ubDemolizenz.Location = new System.Drawing.Point(120, 200);
            this.ubDemolizenz.Name = "ubDemolizenz";
            this.ubDemolizenz.Size = new System.Drawing.Size(200, 42);
            this.ubDemolizenz.TabIndex = 6;
            this.ubDemolizenz.Text = "Demolizenzcode eingegeben ";
            this.ubDemolizenz.Click += new System.EventHandler(this.ubDemolizenz_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(344, 200);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(208, 42);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "Endgültiger Lizenzcode eingegeben";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(120, 136);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(432, 23);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Klicken Sie hier um die Software zu kaufen. ";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // DlgLizenzkeyDemoversion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 270);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ubDemolizenz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.tbLizenzcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.Name = "DlgLizenzkeyDemoversion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lizenzecode Eingabe";
            this.ResumeLayout(false);
        }

        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a mailto URI whose query part carries the subject and the body. Process.Start
            // passes it to the shell, which opens the registered mail handler.
            string strLink = string.Format("mailto:kontakt@vendor.example?");
            string strSubject = string.Format("subject=Demolizenzcode anfordern&body=Mein Daten :");
            System.Diagnostics.Process.Start(strLink + strSubject);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strLink = string.Format("mailto:kontakt@vendor.example?");
            string strSubject = string.Format("subject=Bestellung des Gutachten Manager &body=Hiermit bestelle ich den Gutachten Manager zum Preis von 400 €.");
            System.Diagnostics.Process.Start(strLink + strSubject);
        }

        private void ubDemolizenz_Click(object sender, EventArgs e)
        {
            AWCrypto lCrypto = new AWCrypto();


            // Key and name are passed exactly as shown; the key is already upper case because the
            // box uses CharacterCasing.Upper.
            bool res = lCrypto.SetDemoLizenzKey(tbLizenzcode.Text, tbName.Text);
            if (res == true)
            {
                MessageBox.Show("Lizenzcode OK");
            }
            else
            {
                MessageBox.Show("Lizenzcode fehlerhaft (Bitte erneut versuchen oder einen neuen Lizenzschlüssel anfordern)");
            }
            // The dialog also closes after a rejected key, so another attempt needs a new dialog.
            Close();
        }
    }
}
