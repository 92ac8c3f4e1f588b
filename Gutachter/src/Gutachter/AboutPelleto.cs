/*
 * Shows an About dialog that reports either that the licence code is valid or until when the demo
 * may run, together with the running assembly's version and fixed contact details. The constructor
 * builds the controls first and only then queries a new AWCrypto instance and fills the Message
 * and lbVersion labels, so InitializeComponent must run before those labels are touched. The OK
 * button closes the form. The contact link labels either open a mail message built from the
 * Bestellinfo database record or open a web page through the shell. The Assembly* properties read
 * attributes of the executing assembly by reflection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Infragistics.Win.Misc;

namespace Gutachter
{
    public class AboutPelleto : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Designer component container that Dispose releases when it is non-null;
        /// InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label Message;
        private System.Windows.Forms.Label lbVersion;
        private Infragistics.Win.Misc.UltraButton ubOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel2;

        public AboutPelleto()
        {
            //
            // Required designer support
            //
            InitializeComponent();
            // Fallback demo year. It is kept when DemoYear cannot be converted, because the empty
            // catch below leaves this value in place.
            int Ablauf = 2004;
            AWCrypto awCrypto = new AWCrypto();

            // A valid key shows the licensed text with parameter 2016 inserted; otherwise the demo
            // branch reports the demo expiry day, month and year.
            if (awCrypto.LicencKeyOk())
                Message.Text = string.Format("Lizenzcode ist gültig  für {0}", GlobalData.Parameter.GetParameter(2016));
            else
            {
                try
                {
                    // DemoYear is stored as an offset from 2000, so adding 2000 turns it into a
                    // four-digit year.
                    Ablauf = Convert.ToInt32(awCrypto.DemoYear) + 2000;
                }
                catch
                { }
                Message.Text = string.Format("Lizenzcode nicht vergeben   ");
                Message.Text += string.Format("Demo gültig bis :  {0:2D}.{1:2D}.{2:4D}", awCrypto.DemoDay,
                                                awCrypto.DemoMonth, Ablauf.ToString());

            }
            // The version string has four dotted parts: major, minor, build and revision.
            lbVersion.Text = "VERSION : " + this.AssemblyVersion;
        }

        /// <summary>
        /// The designer container is released only on explicit disposal (disposing true), before
        /// the base Form frees its own resources.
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
        /// Creates the controls and places the contact labels, link labels and OK button inside
        /// groupBox1, then wires the click and load handlers. Layout is suspended during setup and
        /// resumed at the end, so the form is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutPelleto));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ubOK = new Infragistics.Win.Misc.UltraButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.Message = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ubOK);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(8, 308);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 239);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kontakt";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(27, 165);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(194, 22);
            this.linkLabel2.TabIndex = 19;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "www.vertriebspartner.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = "Fax 01234 / 567891";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 20);
            this.label1.TabIndex = 17;
            this.label1.Text = "Tel 01234 / 567890";
            // 
            // ubOK
            // 
            this.ubOK.Location = new System.Drawing.Point(168, 194);
            this.ubOK.Name = "ubOK";
            this.ubOK.Size = new System.Drawing.Size(120, 34);
            this.ubOK.TabIndex = 15;
            this.ubOK.Text = "OK";
            this.ubOK.Click += new System.EventHandler(this.ubOK_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(27, 147);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(194, 22);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "info@vertriebspartner.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(26, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "12345 Musterstadt";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(26, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(204, 21);
            this.label7.TabIndex = 3;
            this.label7.Text = "Musterstraße 1";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(26, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(204, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "Max Mustermann";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(26, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Muster-Seminare";
            // 
            // lbVersion
            // 
            this.lbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.Location = new System.Drawing.Point(12, 251);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(425, 28);
            this.lbVersion.TabIndex = 8;
            this.lbVersion.Text = "Version";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Message
            // 
            this.Message.BackColor = System.Drawing.SystemColors.Control;
            this.Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Message.Location = new System.Drawing.Point(12, 208);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(425, 29);
            this.Message.TabIndex = 6;
            this.Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(433, 187);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // AboutPelleto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(449, 559);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.lbVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutPelleto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info über";
            this.Load += new System.EventHandler(this.About_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void btOK_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wired to ubOK.Click; closing the form returns control to the code that showed it.
        /// </summary>
        private void ubOK_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.gutachten-manager.example");
        }

        /// <summary>
        /// Builds mailto:{BestellenEmail}?subject={Betreff}&amp;body={Body} from the Bestellinfo
        /// record and hands it to the shell, which opens the default mail client.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            BestellinfoBoundary bestellinfoBoundary = new BestellinfoBoundary();
            GutachterDBV60.Bestellinfo bestellinfo = bestellinfoBoundary.GetBestellinfoDaten();
            // When no record is found, bestellinfo is null and the property access throws inside
            // this try. The empty catch also covers a missing mail handler, so in both cases the
            // click simply does nothing.
            try
            {
                string mailTo = string.Format("mailto:{0}?", bestellinfo.BestellenEmail);
                string subject = string.Format("subject={0}&body={1}", bestellinfo.Betreff, bestellinfo.Body);
                System.Diagnostics.Process.Start(mailTo + subject);
            }
            catch
            {
            }
        }

        private void About_Load(object sender, System.EventArgs e)
        {
            
        }

        #region Assemblyによるバージョン情報からプロパティ値を取得する
        /// <summary>
        /// アセンブリのタイトルを取得する。
        /// </summary>
        public string AssemblyTitle
        {
            // Returns the first AssemblyTitleAttribute's text. When the attribute is absent or its
            // title is empty, it falls back to the assembly file name from CodeBase without its
            // extension.
            get
            {
                object[] objs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (objs.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttr = (System.Reflection.AssemblyTitleAttribute)objs[0];
                    if (titleAttr.Title != "")
                    {
                        return titleAttr.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(
                    System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// アセンブリのバージョン情報を取得する。
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// アセンブリの説明を取得する。
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                object[] objs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                if (objs.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Reflection.AssemblyDescriptionAttribute)objs[0]).Description;
                }
            }
        }

        /// <summary>
        /// アセンブリの製品名情報を取得する。
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                object[] objs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (objs.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Reflection.AssemblyProductAttribute)objs[0]).Product;
                }
            }
        }

        /// <summary>
        /// アセンブリの著作権情報を取得する。
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                object[] objs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (objs.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Reflection.AssemblyCopyrightAttribute)objs[0]).Copyright;
                }
            }
        }

        /// <summary>
        /// アセンブリの会社情報を取得する。
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                object[] objs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if (objs.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Reflection.AssemblyCompanyAttribute)objs[0]).Company;
                }
            }
        }
        #endregion

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Wired to linkLabel2; opens the fixed homepage in the default browser through the shell.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.gutachten-manager.example");
        }
    }
}
