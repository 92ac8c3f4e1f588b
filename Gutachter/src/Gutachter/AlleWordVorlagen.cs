using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Alle Wordvorlagen" (explorer item 52): links der Ordnerbaum der Word-Vorlagen
	/// (GlobalData.VorlagenRoot), rechts die Dateien des gewählten Ordners. Ein Doppelklick öffnet
	/// die Vorlage zum Bearbeiten mit dem Programm, das für die Datei eingestellt ist.
	/// </summary>
	public class AlleWordVorlagen : UserControlBase
	{
		public AlleWordVorlagen(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;
		private System.ComponentModel.IContainer components;
		private SplitContainer splitContainer1;
		private Label lbPath;
		private LogicNP.FolderViewControl.FolderView folderView1;
		private LogicNP.FileViewControl.FileView fileView1;

		/// <summary>The folder at the top of the tree.</summary>
		protected virtual string VorlagenOrdner
		{
			get { return GlobalData.VorlagenRoot; }
		}

		/// <summary>
		/// Reads the folders again each time the view is shown, so templates added meanwhile appear.
		/// </summary>
		public override bool ControlEinblenden()
		{
			lbPath.Text = VorlagenOrdner;
			folderView1.RootFolder = VorlagenOrdner;
			fileView1.CurrentFolder = VorlagenOrdner;
			return true;
		}

		private void fileView1_DoubleClick(object sender, EventArgs e)
		{
			LogicNP.FileViewControl.ListItem item = fileView1.FirstSelectedItem;
			// A folder is entered by the file view itself.
			if (item == null || Directory.Exists(item.Path)) return;
			try
			{
				Process.Start(item.Path);
			}
			catch (Exception ex)
			{
				string error = string.Format("Fehler beim Öffnen der Vorlage {0} Grund={1}", item.Path, ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(error);
				MessageBox.Show(error);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.folderView1 = new LogicNP.FolderViewControl.FolderView();
			this.fileView1 = new LogicNP.FileViewControl.FileView(this.components);
			this.lbPath = new System.Windows.Forms.Label();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.folderView1);
			this.splitContainer1.Panel2.Controls.Add(this.fileView1);
			this.splitContainer1.Size = new System.Drawing.Size(861, 480);
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.SplitterDistance = 250;
			// 
			// folderView1
			// 
			this.folderView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.folderView1.FileView = this.fileView1;
			this.folderView1.Name = "folderView1";
			// 
			// fileView1
			// 
			this.fileView1.AllowFileExecution = false;
			this.fileView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileView1.Name = "fileView1";
			this.fileView1.ViewStyle = LogicNP.FileViewControl.ViewStyles.Details;
			this.fileView1.DoubleClick += new System.EventHandler(this.fileView1_DoubleClick);
			// 
			// lbPath
			// 
			this.lbPath.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbPath.Name = "lbPath";
			this.lbPath.Height = 20;
			// 
			// AlleWordVorlagen
			// 
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.lbPath);
			this.Name = "AlleWordVorlagen";
			this.Size = new System.Drawing.Size(861, 500);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
