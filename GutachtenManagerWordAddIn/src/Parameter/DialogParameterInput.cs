/*
 * Shows the add-in's stored settings in a Windows Forms dialog and writes them back. On Load, each
 * control is filled from ParameterBoundary by a numeric key. The OK handler writes each of those
 * controls back under the same key, then closes with DialogResult.OK. The load and save handlers
 * use the same set of keys, so a new setting needs a matching number in both. The folder pickers
 * only fill read-only text boxes, nothing is stored before OK, and Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace GutachtenManagerWordAddIn.Parameter
{
	/// <summary>
	/// The form keeps no copy of the settings besides its controls, so edits made before Cancel are
	/// simply dropped with the form.
	/// </summary>
	public class DialogParameterInput : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btAblageOrdner;
		private System.Windows.Forms.TextBox tbTextbausteineAblagePath;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.CheckBox cbDokumentSpeichernBevorBildEinfuegen;
		private System.Windows.Forms.TextBox tbFormat5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbFormat4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbFormat3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbFormat2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbFormat1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tbKomprimierung;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbDPI;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbLangeKante;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox tbGroup5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbGroup1;
		private System.Windows.Forms.TextBox tbGroup4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tbGroup2;
		private System.Windows.Forms.TextBox tbGroup3;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox cbThumpnail;
		private System.Windows.Forms.CheckBox cbAbbildungUntermBild;
		private System.Windows.Forms.CheckBox cbSchnellbausteineAuisblenden;
		private System.Windows.Forms.CheckBox cbHilfsleiteSofortEinblenden;
		private System.Windows.Forms.Button btStandardDBKopieren;
		/// <summary>
		/// Used by the text-block folder button; folderBrowserDialog3 serves the FixFoto button in
		/// the same way.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.CheckBox cbFixFotoVorhanden;
		private System.Windows.Forms.TextBox tbFixFotoPath;
		private System.Windows.Forms.Button btFixFotoPathAuswaehlen;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog3;
		private Button btSqlLiteDll;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls and wires the Load event, so stored values are read when the
		/// form is first shown, not at construction.
		/// </summary>
		public DialogParameterInput()
		{
			InitializeComponent();
		}

		private void DialogParameterInput_Load(object sender, System.EventArgs e)
		{
            // Fixfoto
            bool fixFotoVorhanden = ParameterBoundary.GetParameterBool(1160);
            // Setting Checked raises CheckedChanged, which syncs the FixFoto folder button. The
            // designer starts that button disabled, so a stored false fires no event and the
            // button stays disabled, while a stored true fires the event and enables it.
            cbFixFotoVorhanden.Checked = fixFotoVorhanden;
            string fixFotoPath = ParameterBoundary.GetParameterString(1170);
            tbFixFotoPath.Text = fixFotoPath;
            // Ablage Ordner der Texbausteine
            string ablageOrdner = ParameterBoundary.GetParameterString(1200);
			tbTextbausteineAblagePath.Text = ablageOrdner;
            // Abfrage bevor Dokument eine Foto einfügt
            bool frageDokumentSpeicherung = ParameterBoundary.GetParameterBool(1010);
            cbDokumentSpeichernBevorBildEinfuegen.Checked = frageDokumentSpeicherung;
            // Key 1390 backs the thumbnail checkbox and is written back by the OK handler under
            // the same number.
            bool thumpnail = ParameterBoundary.GetParameterBool(1390);
            cbThumpnail.Checked = thumpnail;
            // Formatvorlagen
            tbFormat1.Text = ParameterBoundary.GetParameterString(1100);
            tbFormat2.Text = ParameterBoundary.GetParameterString(1110);
            tbFormat3.Text = ParameterBoundary.GetParameterString(1120);
            tbFormat4.Text = ParameterBoundary.GetParameterString(1130);
            tbFormat5.Text = ParameterBoundary.GetParameterString(1140);
            // Explorerbar
            tbGroup1.Text = ParameterBoundary.GetParameterString(1320);
            tbGroup2.Text = ParameterBoundary.GetParameterString(1330);
            tbGroup3.Text = ParameterBoundary.GetParameterString(1340);
            tbGroup4.Text = ParameterBoundary.GetParameterString(1350);
            tbGroup5.Text = ParameterBoundary.GetParameterString(1360);
            // Berarbeiten Bilder
            tbLangeKante.Text = ParameterBoundary.GetParameterString(1270);
            tbKomprimierung.Text = ParameterBoundary.GetParameterString(1280);
            tbDPI.Text = ParameterBoundary.GetParameterString(1290);
            cbAbbildungUntermBild.Checked = ParameterBoundary.GetParameterBool(1291);
            // Hilfsleiste bei Start einblenden
            cbHilfsleiteSofortEinblenden.Checked = ParameterBoundary.GetParameterBool(1292);
            // Schnellbausteine ausblenden
            cbSchnellbausteineAuisblenden.Checked = ParameterBoundary.GetParameterBool(1293);
            btOK.Focus();
        }

		/// <summary>
		/// The path box is read-only, so this picker is the only way to change it. Cancelling the
		/// picker leaves the previous path in place.
		/// </summary>
		private void btAblageOrdner_Click(object sender, System.EventArgs e)
		{
			// Ordner der Textbausteine auswählen
			DialogResult result = folderBrowserDialog2.ShowDialog();
			if (result == DialogResult.OK)
			{
                string ablagePfad = folderBrowserDialog2.SelectedPath;
                tbTextbausteineAblagePath.Text = ablagePfad;
			}
		}

        /// <summary>
        /// Stores the chosen folder path, not the path of an executable file, so the saved value
        /// under key 1170 is a directory.
        /// </summary>
        private void btFixFotoPathAuswaehlen_Click(object sender, System.EventArgs e)
        {
            // suchen nach Fixfoto.exe
            DialogResult result = folderBrowserDialog3.ShowDialog();
            if (result == DialogResult.OK) {
                string fixFotoPfad = folderBrowserDialog3.SelectedPath;
                tbFixFotoPath.Text = fixFotoPfad;
            }
        }

        /// <summary>
        /// Writes every setting in a fixed order with no validation. If any write throws, the later
        /// writes, the message and the close are all skipped, and earlier keys stay updated.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            // Abfrage FixFoto
            if (cbFixFotoVorhanden.Checked) {
                ParameterBoundary.WriteParameterBool(1160, true);
            } else {
                ParameterBoundary.WriteParameterBool(1160, false);
            }
			// Such Pfad FixFoto
            ParameterBoundary.WriteParameterString(1170, tbFixFotoPath.Text);
            // Such Pfad für Texbausteine
            ParameterBoundary.WriteParameterString(1200, tbTextbausteineAblagePath.Text);
            if (cbDokumentSpeichernBevorBildEinfuegen.Checked)
                ParameterBoundary.WriteParameterBool(1010, true);
            else
                ParameterBoundary.WriteParameterBool(1010, false);
            if (cbThumpnail.Checked)
                ParameterBoundary.WriteParameterBool(1390, true);
            else
                ParameterBoundary.WriteParameterBool(1390, false);
            // Formatvorlagen
            ParameterBoundary.WriteParameterString(1100, tbFormat1.Text);
            ParameterBoundary.WriteParameterString(1110, tbFormat2.Text);
            ParameterBoundary.WriteParameterString(1120, tbFormat3.Text);
            ParameterBoundary.WriteParameterString(1130, tbFormat4.Text);
            ParameterBoundary.WriteParameterString(1140, tbFormat5.Text);
            // Explorer Bar
            ParameterBoundary.WriteParameterString(1320, tbGroup1.Text);
            ParameterBoundary.WriteParameterString(1330, tbGroup2.Text);
            ParameterBoundary.WriteParameterString(1340, tbGroup3.Text);
            ParameterBoundary.WriteParameterString(1350, tbGroup4.Text);
            ParameterBoundary.WriteParameterString(1360, tbGroup5.Text);
            // Bilder bearbeiten
            ParameterBoundary.WriteParameterString(1270, tbLangeKante.Text);
            ParameterBoundary.WriteParameterString(1280, tbKomprimierung.Text);
            ParameterBoundary.WriteParameterString(1290, tbDPI.Text);
            if (cbAbbildungUntermBild.Checked) {
                ParameterBoundary.WriteParameterBool(1291, true);
            }
            else {
                ParameterBoundary.WriteParameterBool(1291, false);
            }
            // Soforteinblendung der Hilfsleite
            if (cbHilfsleiteSofortEinblenden.Checked )
                ParameterBoundary.WriteParameterBool(1292, true);
            else
                ParameterBoundary.WriteParameterBool(1292, false);
            // Schnellbausteine ausblenden
            if (cbSchnellbausteineAuisblenden.Checked)
                ParameterBoundary.WriteParameterBool(1293, true);
            else
                ParameterBoundary.WriteParameterBool(1293, false);
            // The message box is modal, so the dialog stays open until the user dismisses it.
            System.Windows.Forms.MessageBox.Show("Daten wurden gespeichert !");
            // Close Form.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

		private void btCancel_Click(object sender, System.EventArgs e)
		{
            // Closes with Cancel and writes nothing, so the stored parameters keep their previous
            // values.
            this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// This button is set Visible = false in the designer, so it is reachable only if that
		/// changes. It resets nothing itself: after a Yes it closes with Abort, and any reset must
		/// be done by whoever reads that result.
		/// </summary>
		private void btStandardDBKopieren_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Die Parameter werden auf Standardwerte zurückgesetzt, Kopieren durchführen ?", 
				"GM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.Abort;
			    this.Close();
			}
		}

        /// <summary>
        /// Enables the FixFoto folder picker only while the flag is checked. The path text is left
        /// untouched, so an old path is still saved under 1170 when the flag is off.
        /// </summary>
        private void cbFixFotoVorhanden_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbFixFotoVorhanden.Checked) {
                btFixFotoPathAuswaehlen.Enabled = true;
            }
            else {
                btFixFotoPathAuswaehlen.Enabled = false;
            }
        }

		/// <summary>
		/// Despite the button caption, this deletes SQLite.Interop.dll from the
		/// GutachtenManagerAddinData folder under the roaming application-data folder. File.Delete
		/// does not throw for a missing file, so the success message also appears when nothing was
		/// there.
		/// </summary>
		private void btSqlLiteDll_Click(object sender, EventArgs e)
		{
			try {
				//SQLite.Interop.dll
                string sqllitepfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GutachtenManagerAddinData\SQLite.Interop.dll";
                File.Delete(sqllitepfad);
                MessageBox.Show("Datei wurde gelöscht, Bitte Word neu starten. Beim starten von Word darf keine Fehlermeldung kommen !! ");
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing data folder or denied access, is only reported.
                // The dialog stays open and no parameter changes.
                MessageBox.Show("Fehler " + ex.Message);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only a call from Dispose() passes true. The components container owns toolTip1,
			// which is created with it, so the tooltip is released here.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base Form releases its window handle and child controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogParameterInput));
			this.tbFormat5 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tbFormat4 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbFormat3 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbFormat2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbFormat1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbDokumentSpeichernBevorBildEinfuegen = new System.Windows.Forms.CheckBox();
			this.btAblageOrdner = new System.Windows.Forms.Button();
			this.tbTextbausteineAblagePath = new System.Windows.Forms.TextBox();
			this.btCancel = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btStandardDBKopieren = new System.Windows.Forms.Button();
			this.btFixFotoPathAuswaehlen = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cbSchnellbausteineAuisblenden = new System.Windows.Forms.CheckBox();
			this.cbHilfsleiteSofortEinblenden = new System.Windows.Forms.CheckBox();
			this.cbThumpnail = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbAbbildungUntermBild = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbKomprimierung = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbDPI = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbLangeKante = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbGroup5 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tbGroup1 = new System.Windows.Forms.TextBox();
			this.tbGroup4 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.tbGroup2 = new System.Windows.Forms.TextBox();
			this.tbGroup3 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cbFixFotoVorhanden = new System.Windows.Forms.CheckBox();
			this.tbFixFotoPath = new System.Windows.Forms.TextBox();
			this.folderBrowserDialog3 = new System.Windows.Forms.FolderBrowserDialog();
			this.btSqlLiteDll = new System.Windows.Forms.Button();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbFormat5
			// 
			this.tbFormat5.Location = new System.Drawing.Point(139, 126);
			this.tbFormat5.Name = "tbFormat5";
			this.tbFormat5.Size = new System.Drawing.Size(175, 20);
			this.tbFormat5.TabIndex = 18;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(17, 125);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(118, 23);
			this.label6.TabIndex = 17;
			this.label6.Text = "5. Formatvorlage";
			// 
			// tbFormat4
			// 
			this.tbFormat4.Location = new System.Drawing.Point(139, 102);
			this.tbFormat4.Name = "tbFormat4";
			this.tbFormat4.Size = new System.Drawing.Size(175, 20);
			this.tbFormat4.TabIndex = 16;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(17, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(118, 23);
			this.label4.TabIndex = 15;
			this.label4.Text = "4. Formatvorlage";
			// 
			// tbFormat3
			// 
			this.tbFormat3.Location = new System.Drawing.Point(139, 78);
			this.tbFormat3.Name = "tbFormat3";
			this.tbFormat3.Size = new System.Drawing.Size(175, 20);
			this.tbFormat3.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(17, 77);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(118, 23);
			this.label5.TabIndex = 13;
			this.label5.Text = "3. Formatvorlage";
			// 
			// tbFormat2
			// 
			this.tbFormat2.Location = new System.Drawing.Point(139, 55);
			this.tbFormat2.Name = "tbFormat2";
			this.tbFormat2.Size = new System.Drawing.Size(175, 20);
			this.tbFormat2.TabIndex = 12;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(17, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 23);
			this.label3.TabIndex = 11;
			this.label3.Text = "2. Formatvorlage";
			// 
			// tbFormat1
			// 
			this.tbFormat1.Location = new System.Drawing.Point(139, 31);
			this.tbFormat1.Name = "tbFormat1";
			this.tbFormat1.Size = new System.Drawing.Size(175, 20);
			this.tbFormat1.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(17, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 23);
			this.label1.TabIndex = 9;
			this.label1.Text = "1. Formatvorlage";
			// 
			// cbDokumentSpeichernBevorBildEinfuegen
			// 
			this.cbDokumentSpeichernBevorBildEinfuegen.AutoSize = true;
			this.cbDokumentSpeichernBevorBildEinfuegen.Location = new System.Drawing.Point(31, 22);
			this.cbDokumentSpeichernBevorBildEinfuegen.Name = "cbDokumentSpeichernBevorBildEinfuegen";
			this.cbDokumentSpeichernBevorBildEinfuegen.Size = new System.Drawing.Size(300, 17);
			this.cbDokumentSpeichernBevorBildEinfuegen.TabIndex = 8;
			this.cbDokumentSpeichernBevorBildEinfuegen.Text = "Abfrage Dokument speichern bevor ein Bild eingefügt wird";
			this.cbDokumentSpeichernBevorBildEinfuegen.UseVisualStyleBackColor = true;
			// 
			// btAblageOrdner
			// 
			this.btAblageOrdner.Location = new System.Drawing.Point(572, 22);
			this.btAblageOrdner.Name = "btAblageOrdner";
			this.btAblageOrdner.Size = new System.Drawing.Size(261, 23);
			this.btAblageOrdner.TabIndex = 7;
			this.btAblageOrdner.Text = "Textbaustein Verzeichnis auswählen";
			this.toolTip1.SetToolTip(this.btAblageOrdner, "Wo liegt die Datenbank GutachterDBV60.mdb");
			this.btAblageOrdner.UseVisualStyleBackColor = true;
			this.btAblageOrdner.Click += new System.EventHandler(this.btAblageOrdner_Click);
			// 
			// tbTextbausteineAblagePath
			// 
			this.tbTextbausteineAblagePath.Location = new System.Drawing.Point(31, 23);
			this.tbTextbausteineAblagePath.Name = "tbTextbausteineAblagePath";
			this.tbTextbausteineAblagePath.ReadOnly = true;
			this.tbTextbausteineAblagePath.Size = new System.Drawing.Size(535, 20);
			this.tbTextbausteineAblagePath.TabIndex = 6;
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(566, 564);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(165, 35);
			this.btCancel.TabIndex = 4;
			this.btCancel.Text = "Verlassen";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(33, 564);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(165, 35);
			this.btOK.TabIndex = 3;
			this.btOK.Text = "OK / Speichern";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btStandardDBKopieren
			// 
			this.btStandardDBKopieren.Location = new System.Drawing.Point(383, 62);
			this.btStandardDBKopieren.Name = "btStandardDBKopieren";
			this.btStandardDBKopieren.Size = new System.Drawing.Size(207, 23);
			this.btStandardDBKopieren.TabIndex = 8;
			this.btStandardDBKopieren.Text = "Standard DB kopieren";
			this.toolTip1.SetToolTip(this.btStandardDBKopieren, "Wo liegt die Datenbank GutachterDBV60.mdb");
			this.btStandardDBKopieren.UseVisualStyleBackColor = true;
			this.btStandardDBKopieren.Visible = false;
			this.btStandardDBKopieren.Click += new System.EventHandler(this.btStandardDBKopieren_Click);
			// 
			// btFixFotoPathAuswaehlen
			// 
			this.btFixFotoPathAuswaehlen.Enabled = false;
			this.btFixFotoPathAuswaehlen.Location = new System.Drawing.Point(572, 40);
			this.btFixFotoPathAuswaehlen.Name = "btFixFotoPathAuswaehlen";
			this.btFixFotoPathAuswaehlen.Size = new System.Drawing.Size(261, 23);
			this.btFixFotoPathAuswaehlen.TabIndex = 7;
			this.btFixFotoPathAuswaehlen.Text = "Fixfoto.exe Pfad wählen";
			this.toolTip1.SetToolTip(this.btFixFotoPathAuswaehlen, "Wo liegt die Datenbank GutachterDBV60.mdb");
			this.btFixFotoPathAuswaehlen.UseVisualStyleBackColor = true;
			this.btFixFotoPathAuswaehlen.Click += new System.EventHandler(this.btFixFotoPathAuswaehlen_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbTextbausteineAblagePath);
			this.groupBox2.Controls.Add(this.btAblageOrdner);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(839, 56);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Textbausteine Ordner auswählen";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btSqlLiteDll);
			this.groupBox3.Controls.Add(this.btStandardDBKopieren);
			this.groupBox3.Controls.Add(this.cbSchnellbausteineAuisblenden);
			this.groupBox3.Controls.Add(this.cbHilfsleiteSofortEinblenden);
			this.groupBox3.Controls.Add(this.cbThumpnail);
			this.groupBox3.Controls.Add(this.cbDokumentSpeichernBevorBildEinfuegen);
			this.groupBox3.Location = new System.Drawing.Point(12, 179);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(839, 97);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Parameter";
			// 
			// cbSchnellbausteineAuisblenden
			// 
			this.cbSchnellbausteineAuisblenden.AutoSize = true;
			this.cbSchnellbausteineAuisblenden.Location = new System.Drawing.Point(31, 68);
			this.cbSchnellbausteineAuisblenden.Name = "cbSchnellbausteineAuisblenden";
			this.cbSchnellbausteineAuisblenden.Size = new System.Drawing.Size(193, 17);
			this.cbSchnellbausteineAuisblenden.TabIndex = 11;
			this.cbSchnellbausteineAuisblenden.Text = "Textschnellbausteine ausblenden ?";
			this.cbSchnellbausteineAuisblenden.UseVisualStyleBackColor = true;
			// 
			// cbHilfsleiteSofortEinblenden
			// 
			this.cbHilfsleiteSofortEinblenden.AutoSize = true;
			this.cbHilfsleiteSofortEinblenden.Location = new System.Drawing.Point(31, 45);
			this.cbHilfsleiteSofortEinblenden.Name = "cbHilfsleiteSofortEinblenden";
			this.cbHilfsleiteSofortEinblenden.Size = new System.Drawing.Size(200, 17);
			this.cbHilfsleiteSofortEinblenden.TabIndex = 10;
			this.cbHilfsleiteSofortEinblenden.Text = "Hilfsleiste bei Wordstart einblenden ?";
			this.cbHilfsleiteSofortEinblenden.UseVisualStyleBackColor = true;
			// 
			// cbThumpnail
			// 
			this.cbThumpnail.AutoSize = true;
			this.cbThumpnail.Location = new System.Drawing.Point(383, 22);
			this.cbThumpnail.Name = "cbThumpnail";
			this.cbThumpnail.Size = new System.Drawing.Size(152, 17);
			this.cbThumpnail.TabIndex = 9;
			this.cbThumpnail.Text = "Thumbnail Checkbox ein ?";
			this.cbThumpnail.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tbFormat5);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.tbFormat1);
			this.groupBox4.Controls.Add(this.tbFormat4);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.tbFormat2);
			this.groupBox4.Controls.Add(this.tbFormat3);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Location = new System.Drawing.Point(9, 296);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(334, 167);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Auswahl Formatvorlagen";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbAbbildungUntermBild);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.tbKomprimierung);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.tbDPI);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.tbLangeKante);
			this.groupBox1.Location = new System.Drawing.Point(9, 475);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(842, 62);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Einzelnes Bild einfügen";
			// 
			// cbAbbildungUntermBild
			// 
			this.cbAbbildungUntermBild.AutoSize = true;
			this.cbAbbildungUntermBild.Location = new System.Drawing.Point(512, 25);
			this.cbAbbildungUntermBild.Name = "cbAbbildungUntermBild";
			this.cbAbbildungUntermBild.Size = new System.Drawing.Size(201, 17);
			this.cbAbbildungUntermBild.TabIndex = 17;
			this.cbAbbildungUntermBild.Text = "Abbildung unter dem Bild schreiben ?";
			this.cbAbbildungUntermBild.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Location = new System.Drawing.Point(335, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(117, 23);
			this.label9.TabIndex = 15;
			this.label9.Text = "Komprimierung in %";
			// 
			// tbKomprimierung
			// 
			this.tbKomprimierung.Location = new System.Drawing.Point(458, 24);
			this.tbKomprimierung.Name = "tbKomprimierung";
			this.tbKomprimierung.Size = new System.Drawing.Size(42, 20);
			this.tbKomprimierung.TabIndex = 16;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Location = new System.Drawing.Point(223, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(33, 23);
			this.label8.TabIndex = 13;
			this.label8.Text = "DPI";
			// 
			// tbDPI
			// 
			this.tbDPI.Location = new System.Drawing.Point(262, 23);
			this.tbDPI.Name = "tbDPI";
			this.tbDPI.Size = new System.Drawing.Size(39, 20);
			this.tbDPI.TabIndex = 14;
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Location = new System.Drawing.Point(31, 23);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(117, 23);
			this.label7.TabIndex = 11;
			this.label7.Text = "Lange Kante in CM";
			// 
			// tbLangeKante
			// 
			this.tbLangeKante.Location = new System.Drawing.Point(154, 24);
			this.tbLangeKante.Name = "tbLangeKante";
			this.tbLangeKante.Size = new System.Drawing.Size(32, 20);
			this.tbLangeKante.TabIndex = 12;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbGroup5);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.tbGroup1);
			this.groupBox5.Controls.Add(this.tbGroup4);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.tbGroup2);
			this.groupBox5.Controls.Add(this.tbGroup3);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Location = new System.Drawing.Point(395, 296);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(456, 167);
			this.groupBox5.TabIndex = 19;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Explorerbar 0 - Aus      1 - An     2 - Ausklappen";
			// 
			// tbGroup5
			// 
			this.tbGroup5.Location = new System.Drawing.Point(231, 129);
			this.tbGroup5.Name = "tbGroup5";
			this.tbGroup5.Size = new System.Drawing.Size(33, 20);
			this.tbGroup5.TabIndex = 18;
			// 
			// label10
			// 
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Location = new System.Drawing.Point(16, 33);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(209, 23);
			this.label10.TabIndex = 9;
			this.label10.Text = "Formatierung";
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Location = new System.Drawing.Point(16, 128);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(209, 23);
			this.label11.TabIndex = 17;
			this.label11.Text = "Excel";
			// 
			// tbGroup1
			// 
			this.tbGroup1.Location = new System.Drawing.Point(231, 31);
			this.tbGroup1.Name = "tbGroup1";
			this.tbGroup1.Size = new System.Drawing.Size(33, 20);
			this.tbGroup1.TabIndex = 10;
			// 
			// tbGroup4
			// 
			this.tbGroup4.Location = new System.Drawing.Point(231, 105);
			this.tbGroup4.Name = "tbGroup4";
			this.tbGroup4.Size = new System.Drawing.Size(33, 20);
			this.tbGroup4.TabIndex = 16;
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Location = new System.Drawing.Point(16, 57);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(209, 23);
			this.label12.TabIndex = 11;
			this.label12.Text = "Hilfsfunktionen";
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Location = new System.Drawing.Point(16, 104);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(209, 23);
			this.label13.TabIndex = 15;
			this.label13.Text = "Textbausstein";
			// 
			// tbGroup2
			// 
			this.tbGroup2.Location = new System.Drawing.Point(231, 58);
			this.tbGroup2.Name = "tbGroup2";
			this.tbGroup2.Size = new System.Drawing.Size(33, 20);
			this.tbGroup2.TabIndex = 12;
			// 
			// tbGroup3
			// 
			this.tbGroup3.Location = new System.Drawing.Point(231, 81);
			this.tbGroup3.Name = "tbGroup3";
			this.tbGroup3.Size = new System.Drawing.Size(33, 20);
			this.tbGroup3.TabIndex = 14;
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label14.Location = new System.Drawing.Point(16, 80);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(209, 23);
			this.label14.TabIndex = 13;
			this.label14.Text = "Fotodokumentation";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.cbFixFotoVorhanden);
			this.groupBox7.Controls.Add(this.tbFixFotoPath);
			this.groupBox7.Controls.Add(this.btFixFotoPathAuswaehlen);
			this.groupBox7.Location = new System.Drawing.Point(12, 85);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(839, 79);
			this.groupBox7.TabIndex = 21;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "FixFoto";
			// 
			// cbFixFotoVorhanden
			// 
			this.cbFixFotoVorhanden.AutoSize = true;
			this.cbFixFotoVorhanden.Location = new System.Drawing.Point(31, 22);
			this.cbFixFotoVorhanden.Name = "cbFixFotoVorhanden";
			this.cbFixFotoVorhanden.Size = new System.Drawing.Size(123, 17);
			this.cbFixFotoVorhanden.TabIndex = 8;
			this.cbFixFotoVorhanden.Text = "FixFoto vorhanden ?";
			this.cbFixFotoVorhanden.UseVisualStyleBackColor = true;
			this.cbFixFotoVorhanden.CheckedChanged += new System.EventHandler(this.cbFixFotoVorhanden_CheckedChanged);
			// 
			// tbFixFotoPath
			// 
			this.tbFixFotoPath.Location = new System.Drawing.Point(31, 42);
			this.tbFixFotoPath.Name = "tbFixFotoPath";
			this.tbFixFotoPath.ReadOnly = true;
			this.tbFixFotoPath.Size = new System.Drawing.Size(535, 20);
			this.tbFixFotoPath.TabIndex = 6;
			// 
			// btSqlLiteDll
			// 
			this.btSqlLiteDll.Location = new System.Drawing.Point(614, 62);
			this.btSqlLiteDll.Name = "btSqlLiteDll";
			this.btSqlLiteDll.Size = new System.Drawing.Size(207, 23);
			this.btSqlLiteDll.TabIndex = 12;
			this.btSqlLiteDll.Text = "SQL Lite DB kopieren";
			this.toolTip1.SetToolTip(this.btSqlLiteDll, "Wo liegt die Datenbank GutachterDBV60.mdb");
			this.btSqlLiteDll.UseVisualStyleBackColor = true;
			this.btSqlLiteDll.Click += new System.EventHandler(this.btSqlLiteDll_Click);
			// 
			// DialogParameterInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(861, 627);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DialogParameterInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Grunddaten für das Gutachten Manager Word AddIn";
			this.Load += new System.EventHandler(this.DialogParameterInput_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
