/*
 * A settings dialog that edits one database record holding an expense dropdown's entries and its
 * default choice. Load finds the record whose TextNummer equals Nummer and shows its entries one
 * per line; OK validates the chosen number, rebuilds the semicolon-separated text and saves it
 * unless the database is read-only. The form owns its own XPO session, which Load connects and
 * FormClosing disconnects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Gutachter
{
    public class DlgEditAufwendungen : Form
    {
        /// <summary>
        /// Replaced in Load by a session on the default session's connection string, so this
        /// initial instance is never used for queries.
        /// </summary>
        DevExpress.Xpo.Session session = new Session();
        /// <summary>
        /// The loaded record; Load fills it and OK writes back to it.
        /// </summary>
        GutachterDBV60.JVEG2013_AufwendungenComboValue pF = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSelection;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btVerlassen;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Must be set before the form is shown, because Load uses it to look up the record.
        /// </summary>
        public int Nummer { get; set; }
        public DlgEditAufwendungen()
        {
            InitializeComponent();
            
        }

        private void btVerlassen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only lines longer than one character count as entries for the range check on the
                // chosen number.
                int anzklines = 0;
                foreach (string s in tbText.Lines)
                {
                    if(s.Length>1) anzklines++;
                }

                int anz = 0;
                // Non-numeric input leaves anz at 0, which passes the check and, per the form's
                // label, means no preset text.
                int.TryParse(tbSelection.Text, out anz);
                if (anz > anzklines)
                {
                    MessageBox.Show(string.Format("Die Nr ist zu groß, es gibt nur {0} Sätze", anzklines));
                    return;
                }

                // Every line, empty ones included, is joined with ';' and the trailing separator
                // is cut off, e.g. "Fahrt", "", "Porto" gives "Fahrt;;Porto".
                string texte = "";
                foreach (string s in tbText.Lines)
                {
                    texte += s;
                    texte +=";";
                }
                if (texte.Length > 0) texte = texte.Substring(0, texte.Length - 1);
                pF.ComboText = texte;
                int val = 0;
                int.TryParse(tbSelection.Text, out val);
                pF.DefaultSelect = val;

                // In read-only mode the edits stay on the object unsaved, yet the dialog still
                // closes.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    pF.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
                this.Close();
            }
            catch(Exception ex)
            {
                string err = string.Format("Fehler in btOK_Click Grund={0}",ex.Message);
               FendaRix.GlobalData.Logger.Logger.Debug(err);
                System.Windows.Forms.MessageBox.Show(err);
            }

        }

 

        private void DlgEditAufwendungen_Load(object sender, EventArgs e)
        {
            session = new Session();
            session.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

            try
            {
                // FindObject returns null when no record has this number, leaving both text boxes
                // empty.
                pF = session.FindObject<GutachterDBV60.JVEG2013_AufwendungenComboValue>(CriteriaOperator.Parse("[TextNummer] = (?)", Nummer));
                if (pF != null)
                {
                    if (pF.ComboText != null)
                    {
                        if (pF.ComboText.Length > 0)
                        {
                            string[] valus = pF.ComboText.Split(';');
                            foreach (string s in valus)
                            {
                                // Pieces of two characters or fewer are dropped, so empty pieces
                                // such as the one in "Fahrt;;Porto" do not come back as blank
                                // lines.
                                if (s.Length > 2)
                                {
                                    tbText.Text += (s + Environment.NewLine);
                                }
                            }
                            tbSelection.Text = pF.DefaultSelect.ToString();
                        }
                    }
                    tbSelection.Text = pF.DefaultSelect.ToString();
                }
            }
            catch (Exception ex)
            {
                string err = string.Format("Fehler in DlgEditAufwendungen_Load Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(err);
                System.Windows.Forms.MessageBox.Show(err);
            }
        }

        private void DlgEditAufwendungen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the database connection opened for this dialog in Load.
            session.Disconnect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btOK = new System.Windows.Forms.Button();
            this.tbSelection = new System.Windows.Forms.TextBox();
            this.btVerlassen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(69, 16);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(142, 32);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // tbSelection
            // 
            this.tbSelection.Location = new System.Drawing.Point(361, 290);
            this.tbSelection.Name = "tbSelection";
            this.tbSelection.Size = new System.Drawing.Size(41, 20);
            this.tbSelection.TabIndex = 3;
            // 
            // btVerlassen
            // 
            this.btVerlassen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btVerlassen.Location = new System.Drawing.Point(455, 16);
            this.btVerlassen.Name = "btVerlassen";
            this.btVerlassen.Size = new System.Drawing.Size(142, 32);
            this.btVerlassen.TabIndex = 5;
            this.btVerlassen.Text = "Verlassen";
            this.btVerlassen.UseVisualStyleBackColor = true;
            this.btVerlassen.Click += new System.EventHandler(this.btVerlassen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Welche Textzeile soll standardmäßig in der Auswahlbox erscheinen ?";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(414, 293);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "(0-> Keine Text in der Auswahlbox anzeigen )";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btVerlassen);
            this.panel1.Controls.Add(this.btOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 338);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 60);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hier bitte die Texte eintragen, die in der Auswahlbox erscheinen sollen. ";
            // 
            // tbText
            // 
            this.tbText.AcceptsReturn = true;
            this.tbText.Location = new System.Drawing.Point(13, 35);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(641, 213);
            this.tbText.TabIndex = 0;
            // 
            // DlgEditAufwendungen
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 398);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbSelection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbText);
            this.Name = "DlgEditAufwendungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aufwendungen Texte eintragen";
            this.Load += new System.EventHandler(this.DlgEditAufwendungen_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgEditAufwendungen_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
