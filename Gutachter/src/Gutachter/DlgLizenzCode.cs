/*
 * Shows and stores the licence key of this installation. The constructor fills the read-only name
 * from parameter 2016 and loads the saved LicenceEntity from GlobalData.LicenceFile as XML. It
 * shows the key and marks it valid or invalid by comparing it with the value
 * AWCrypto.GebeErgebniss returns for the name. OK writes the edited key back to the same file,
 * asks AWCrypto.LicencKeyOk for a verdict, reports that verdict in a message box and by mail
 * through GMMailer, and closes the dialog. Abbruch closes without writing.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Xml.Serialization;
using static FendaRix.GlobalData;

namespace Gutachter
{
	public class DlgLizenzCode : System.Windows.Forms.Form
	{
       
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbLizenzCode;
        private System.Windows.Forms.Label Message;
        private UltraButton ubOK;
        private UltraButton btAbort;
        private UltraButton ubTeamviewer;
        /// <summary>
        /// AdditionalInfo from the loaded file, kept only so the OK handler can write it back
        /// unchanged; it stays null when loading failed.
        /// </summary>
        string  inf;

        private System.ComponentModel.Container components = null;
        AWCrypto _AWCrypto = new AWCrypto();
        public DlgLizenzCode()
		{
			InitializeComponent();
            tbName.Text = GlobalData.Parameter.GetParameter(2016);
            try
            {
                TextReader reader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity person = (LicenceEntity) deserializer.Deserialize(reader);
                tbLizenzCode.Text = person.LicenceKey;
                inf = person.AdditionalInfo;
                // The expected key is derived from the shown name. CompareTo returns 0 only for
                // equal text, so any other entered key, including an empty one, gets the invalid
                // message.
                string Lizenzcode = _AWCrypto.GebeErgebniss(tbName.Text);
                if (Lizenzcode.CompareTo(tbLizenzCode.Text) == 0)
                {
                    Message.Text = "LizenzCode ist gültig !!!";
                }
                else
                {
                    Message.Text = "LizenzCode ist ungültig !!!";
                }
                reader.Close();
            }
                 catch (Exception ex)
			{
				// A missing or unreadable file or malformed XML ends up here. The dialog still
				// opens, with an empty key field and no verdict shown.
				string str = string.Format("{0}",ex.Message);
				MessageBox.Show(str);
                Logger.Debug(str);
			}
		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );

		}
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbLizenzCode = new System.Windows.Forms.TextBox();
            this.Message = new System.Windows.Forms.Label();
            this.ubOK = new Infragistics.Win.Misc.UltraButton();
            this.btAbort = new Infragistics.Win.Misc.UltraButton();
            this.ubTeamviewer = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "LizenzCode";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(100, 35);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new System.Drawing.Size(400, 20);
            this.tbName.TabIndex = 2;
            // 
            // tbLizenzCode
            // 
            this.tbLizenzCode.Location = new System.Drawing.Point(100, 104);
            this.tbLizenzCode.Name = "tbLizenzCode";
            this.tbLizenzCode.Size = new System.Drawing.Size(120, 20);
            this.tbLizenzCode.TabIndex = 3;
            // 
            // Message
            // 
            this.Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Message.Location = new System.Drawing.Point(27, 146);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(473, 27);
            this.Message.TabIndex = 4;
            // 
            // ubOK
            // 
            this.ubOK.Location = new System.Drawing.Point(33, 201);
            this.ubOK.Name = "ubOK";
            this.ubOK.Size = new System.Drawing.Size(207, 42);
            this.ubOK.TabIndex = 5;
            this.ubOK.Text = "OK";
            this.ubOK.Click += new System.EventHandler(this.ubOK_Click);
            // 
            // btAbort
            // 
            this.btAbort.Location = new System.Drawing.Point(294, 201);
            this.btAbort.Name = "btAbort";
            this.btAbort.Size = new System.Drawing.Size(206, 42);
            this.btAbort.TabIndex = 6;
            this.btAbort.Text = "Abbruch";
            this.btAbort.Click += new System.EventHandler(this.btAbort_Click);
            // 
            // ubTeamviewer
            // 
            this.ubTeamviewer.Location = new System.Drawing.Point(294, 93);
            this.ubTeamviewer.Name = "ubTeamviewer";
            this.ubTeamviewer.Size = new System.Drawing.Size(206, 42);
            this.ubTeamviewer.TabIndex = 7;
            this.ubTeamviewer.Text = "TeamViewer starten";
            this.ubTeamviewer.Click += new System.EventHandler(this.ubTeamviewer_Click);
            // 
            // DlgLizenzCode
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 320);
            this.ControlBox = false;
            this.Controls.Add(this.ubTeamviewer);
            this.Controls.Add(this.btAbort);
            this.Controls.Add(this.ubOK);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.tbLizenzCode);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DlgLizenzCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lizenzkey eintragen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btAbort_Click(object sender, System.EventArgs e)
        {
            Close();
        }

		private void ubOK_Click(object sender, System.EventArgs e)
		{
			try
			{ 
                // The name comes from the same parameter the constructor uses, not from the text
                // box. AdditionalInfo is the value kept at load time.
                LicenceEntity person1 = new LicenceEntity();
                person1.LicenceKey = tbLizenzCode.Text;
                person1.Name = GlobalData.Parameter.GetParameter(2016);
                person1.AdditionalInfo = inf;
                

                // StreamWriter truncates the existing file, so the previous key is replaced rather
                // than appended.
                TextWriter writer = new StreamWriter(GlobalData.LicenceFile);
                XmlSerializer serializer = new XmlSerializer(typeof(LicenceEntity));
                serializer.Serialize(writer, person1);
                writer.Close();
             
               
                AWCrypto lCrypto = new AWCrypto();
                // Runs only after the file has been written and closed. Its result picks both the
                // message box text and the mail text.
                if (lCrypto.LicencKeyOk() == true)
                {
                    MessageBox.Show("Lizenzcode wurde angenommen");
                    SendMailLizenzAbgelaufen("Lizenzcode wurde angenommen");
                }
                    else 
                {
                    MessageBox.Show("Lizenzcode wurde NICHT angenommen");
                    SendMailLizenzAbgelaufen("Lizenzcode wurde NICHT angenommen");
                }
            

            }
			catch (Exception ex)
			{
				string str = string.Format("{0}",ex.Message);
				MessageBox.Show(str);
                Logger.Debug(str);
			}
			// Reached after acceptance, rejection or a caught exception alike, so the caller gets
			// DialogResult.OK in every case.
			Close();
			DialogResult = DialogResult.OK;
		}
        /// <summary>
        /// Collects the contact parameters 2016 to 2021 and 2120 from the database into a labelled
        /// plain-text body with the program stand and the assembly version, then hands it to
        /// GMMailer. Sending runs on the mailer's own thread, so this catch covers only reading the
        /// parameters and building the body.
        /// </summary>
        private void SendMailLizenzAbgelaufen(string art)
        {
            try
            {
                string name = GlobalData.Parameter.GetParameterFromDB(2016);
                string strasse = GlobalData.Parameter.GetParameterFromDB(2017);
                string plz = GlobalData.Parameter.GetParameterFromDB(2018);
                string email = GlobalData.Parameter.GetParameterFromDB(2021);
                string telefon = GlobalData.Parameter.GetParameterFromDB(2019);
                string fax = GlobalData.Parameter.GetParameterFromDB(2020);
                string handy = GlobalData.Parameter.GetParameterFromDB(2120);

                string _Body = "LIZENZ GM Stand : " + GlobalData.AusgabeStand;

                GMMailer mail = new GMMailer();

                mail.Body = _Body + System.Environment.NewLine + art + System.Environment.NewLine + "Name =          " + name + System.Environment.NewLine
                          + "Strasse =       " + strasse + System.Environment.NewLine + "EMail =         " + email + System.Environment.NewLine
                          + "Plz=            " + plz + System.Environment.NewLine + "Tel=            " + telefon + System.Environment.NewLine
                          + "Fax=            " + fax + System.Environment.NewLine + "Handy=          " + handy + System.Environment.NewLine 
                          + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + System.Environment.NewLine + "LIZENZ VER5";

                mail.SendMail(false);

            }
            catch 
            {
            }
        }

        private void ubTeamviewer_Click(object sender, System.EventArgs e)
        {
            // Starts the helper program by file name only, so it is looked up through the working
            // directory and the search path; if it cannot be found, Process.Start throws.
            System.Diagnostics.Process.Start("TeamViewerQS_de.exe");
        }
    }
}
