using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Gutachter;

namespace Gutachter
{
    public class DlgWordVorhandenTesten : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ubTestStarten;
        private Infragistics.Win.Misc.UltraButton ubAbbruch;
        private System.Windows.Forms.Label lbErgebniss;
        private System.Windows.Forms.Label lbInnerException;



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DlgWordVorhandenTesten()
        {
            InitializeComponent();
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ubTestStarten = new Infragistics.Win.Misc.UltraButton();
            this.ubAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.lbErgebniss = new System.Windows.Forms.Label();
            this.lbInnerException = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(514, 48);
            this.label1.TabIndex = 0;
            this.label1.Text = "Es wird getestet, ob Microsoft Word vorhanden ist...";
            // 
            // ubTestStarten
            // 
            this.ubTestStarten.Location = new System.Drawing.Point(60, 90);
            this.ubTestStarten.Name = "ubTestStarten";
            this.ubTestStarten.Size = new System.Drawing.Size(193, 49);
            this.ubTestStarten.TabIndex = 25;
            this.ubTestStarten.Text = "Test starten";
            this.ubTestStarten.Click += new System.EventHandler(this.ubTestStarten_Click);
            // 
            // ubAbbruch
            // 
            this.ubAbbruch.Location = new System.Drawing.Point(420, 90);
            this.ubAbbruch.Name = "ubAbbruch";
            this.ubAbbruch.Size = new System.Drawing.Size(193, 49);
            this.ubAbbruch.TabIndex = 26;
            this.ubAbbruch.Text = "Abbruch";
            this.ubAbbruch.Click += new System.EventHandler(this.ubAbbruch_Click);
            // 
            // lbErgebniss
            // 
            this.lbErgebniss.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbErgebniss.Location = new System.Drawing.Point(33, 153);
            this.lbErgebniss.Name = "lbErgebniss";
            this.lbErgebniss.Size = new System.Drawing.Size(660, 138);
            this.lbErgebniss.TabIndex = 27;
            this.lbErgebniss.Text = ".. noch nicht getestet ...";
            // 
            // lbInnerException
            // 
            this.lbInnerException.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInnerException.Location = new System.Drawing.Point(33, 325);
            this.lbInnerException.Name = "lbInnerException";
            this.lbInnerException.Size = new System.Drawing.Size(660, 138);
            this.lbInnerException.TabIndex = 28;
            this.lbInnerException.Text = "..";
            // 
            // DlgWordVorhandenTesten
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(840, 497);
            this.Controls.Add(this.lbInnerException);
            this.Controls.Add(this.lbErgebniss);
            this.Controls.Add(this.ubAbbruch);
            this.Controls.Add(this.ubTestStarten);
            this.Controls.Add(this.label1);
            this.Name = "DlgWordVorhandenTesten";
            this.Text = "WordVorhandenTesten";
            this.ResumeLayout(false);

        }


        #endregion

        private void ubTestStarten_Click(object sender, EventArgs e)
        {
            try
            {

                NetOffice.WordApi.Application wApp = null;
                NetOffice.WordApi.Document objDoc = null;

                Object objTrue = true;
                Object oMissing = false;
                oMissing = Missing.Value;

                object oFileName = "";
                wApp = new NetOffice.WordApi.Application();

                wApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
                wApp.Visible = true;

                wApp.Activate();

                oFileName = GlobalData.EinladungPathWord + "OrtsterminEinladungGericht" + GlobalData.WordExtention;
                objDoc = wApp.Documents.Open(oFileName, oMissing, objTrue, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                string versionWord = wApp.Build;
                Console.WriteLine(versionWord);

                lbErgebniss.Text = string.Format("Word ist vorhanden und kann benutzt werden. Version = {0}", versionWord);

                System.Threading.Thread.Sleep(3000);

                wApp.Quit();
                wApp.Dispose();


            }
            catch (Exception ex)
            {
                lbErgebniss.Text = string.Format("Word nicht vorhanden. Fehler = {0}", ex.Message);
                if (ex.InnerException != null && ex.InnerException.InnerException != null)
                {
                    lbInnerException.Text = ex.InnerException.InnerException.Message;
                }

            }
        }

        private void ubAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
