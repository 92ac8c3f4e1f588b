/*
 * One thumbnail tile of MultiViewer: a scaled image, its picture number, file name and an active
 * checkbox, plus a context menu to open, edit or copy the file. Reordering works by drag and drop
 * between tiles: a left-button drag past the system drag threshold stores this tile's number in
 * the form's Quelle and starts a FileDrop drag of the file path. The tile it is dropped on
 * compares Quelle with its own number and asks the form to renumber. A drop with no tile source,
 * such as a file from outside the form, is shown in this tile instead.
 */
using System.Windows.Forms;
using Ionic.Zip;
using FendaRix.Utilities.FixFoto;
using System.IO;
using static FendaRix.GlobalData;

namespace Gutachter
{
	/// <summary>
	/// Zusammenfassung für UserControl1.
	/// </summary>
	public class PictureCtrl : System.Windows.Forms.UserControl
	{
		#region <Variablen/Properties>
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Public because MultiViewer reads and rewrites it; the text is the tile's identity for
		/// every lookup and has to stay parseable as an integer.
		/// </summary>
		public System.Windows.Forms.Label Bildnummer;
		public System.Windows.Forms.Label Dateiname;
		public System.Windows.Forms.CheckBox cbActiv;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Path of the shown image; ShowBild sets it only after a successful load.
		/// </summary>
		public string Filename;
		private MultiViewer m_Form;
		private string dragImageFilename;
		/// <summary>
		/// Rectangle of SystemInformation.DragSize centred on the mouse-down point; a drag starts
		/// only once the pointer leaves it.
		/// </summary>
		private System.Drawing.Rectangle dragBox;
		private bool dragging;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem bildMitFixfotoBearbeitenToolStripMenuItem;
        private ToolStripMenuItem bildInDieZwischenablageLegenToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        private ThumbnailCreator creator = new ThumbnailCreator();
		#endregion
		#region <Konstruktor/Destruktor>
		public PictureCtrl(MultiViewer fm)
		{
			// Initialisierung des neuen Steuerelements 
			InitializeComponent();
			m_Form = fm;
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region <Designmäßiig erzeugter Code>
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bildMitFixfotoBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbActiv = new System.Windows.Forms.CheckBox();
            this.Dateiname = new System.Windows.Forms.Label();
            this.Bildnummer = new System.Windows.Forms.Label();
            this.bildInDieZwischenablageLegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.cbActiv);
            this.groupBox1.Controls.Add(this.Dateiname);
            this.groupBox1.Controls.Add(this.Bildnummer);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(182, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Location = new System.Drawing.Point(2, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(176, 104);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem,
            this.bildMitFixfotoBearbeitenToolStripMenuItem,
            this.bildInDieZwischenablageLegenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(238, 92);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.testToolStripMenuItem.Text = "Bild in Grossformat anzeigen";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // bildMitFixfotoBearbeitenToolStripMenuItem
            // 
            this.bildMitFixfotoBearbeitenToolStripMenuItem.Name = "bildMitFixfotoBearbeitenToolStripMenuItem";
            this.bildMitFixfotoBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.bildMitFixfotoBearbeitenToolStripMenuItem.Text = "Bild mit Fixfoto bearbeiten";
            this.bildMitFixfotoBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bildMitFixfotoBearbeitenToolStripMenuItem_Click);
            // 
            // cbActiv
            // 
            this.cbActiv.Location = new System.Drawing.Point(158, 116);
            this.cbActiv.Name = "cbActiv";
            this.cbActiv.Size = new System.Drawing.Size(18, 16);
            this.cbActiv.TabIndex = 2;
            // 
            // Dateiname
            // 
            this.Dateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dateiname.Location = new System.Drawing.Point(32, 114);
            this.Dateiname.Name = "Dateiname";
            this.Dateiname.Size = new System.Drawing.Size(120, 22);
            this.Dateiname.TabIndex = 1;
            this.Dateiname.Text = "Dateiname";
            this.Dateiname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bildnummer
            // 
            this.Bildnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bildnummer.Location = new System.Drawing.Point(6, 118);
            this.Bildnummer.Name = "Bildnummer";
            this.Bildnummer.Size = new System.Drawing.Size(24, 16);
            this.Bildnummer.TabIndex = 0;
            this.Bildnummer.Text = "000";
            this.Bildnummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bildInDieZwischenablageLegenToolStripMenuItem
            // 
            this.bildInDieZwischenablageLegenToolStripMenuItem.Name = "bildInDieZwischenablageLegenToolStripMenuItem";
            this.bildInDieZwischenablageLegenToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.bildInDieZwischenablageLegenToolStripMenuItem.Text = "Bild in die Zwischenablage legen";
            this.bildInDieZwischenablageLegenToolStripMenuItem.Click += new System.EventHandler(this.bildInDieZwischenablageLegenToolStripMenuItem_Click);
            // 
            // PictureCtrl
            // 
            this.AllowDrop = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "PictureCtrl";
            this.Size = new System.Drawing.Size(192, 142);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.PictureCtrl_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureCtrl_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureCtrl_DragEnter);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
		#region <Dokument lesen, anzeigen etc.>
		/// <summary>
		/// Loads either a 120x120 thumbnail through ThumbnailCreator or, with the old-method flag
		/// set, the full file, then scales it to fit a square of the larger picture box side,
		/// keeping the aspect ratio. On a load error the message is shown and the previous image
		/// and Filename stay as they were.
		/// </summary>
		public void ShowBild(string strFilename)
		{
			FileStream fs = null;
			System.Drawing.Image img = null;

			string fn = strFilename;
			try
			{
				if(!GlobalData.bBilderAnzeigenAlteMethode)
				{
					// Die Optimierten Bilder anzeigen, wenn sie denn schon mal erzeugt wurden
                    creator.DesiredSize = new System.Drawing.Size(120, 120);
                    img = creator.GetThumbNail(strFilename);
				}
				else
				{
					// Alte Methode..
					fs = new FileStream(strFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					img = System.Drawing.Image.FromStream(fs);
				}
			}
			catch(System.Exception exc)
			{ 
				MessageBox.Show(exc.Message); 
				return; 
			}
			// With the designer size sizeX is 176; a 3000x2000 image becomes 176x117, a 2000x3000
			// image 117x176, and one no larger than 176 on both sides keeps its size.
			int sizeX = System.Math.Max(pictureBox1.Width, pictureBox1.Height);

            int targetHeight = img.Height;
            int targetWidth = img.Width;
			if((img.Width > sizeX) || (img.Height > sizeX)) // wenn das Bild zu gross ist, resizen
			{
				if(img.Width > img.Height)
				{
                    targetWidth = sizeX;
                    targetHeight = img.Height * sizeX / img.Width;
				}
				else
				{
					targetWidth = img.Width * sizeX / img.Height;
                    targetHeight = sizeX;
				}
			}

            // Drawing into a new Bitmap copies the pixels, so the stream can be closed afterwards;
            // an Image from FromStream needs its stream open while it is used.
            pictureBox1.Image = new System.Drawing.Bitmap(img,targetWidth,targetHeight);
			Filename = strFilename;
			if(fs != null)
				fs.Close();
		}
		#endregion
		#region <Verschieben der Bilder quasi Drag and Drop>

		/// <summary>
		/// If Quelle holds a tile number different from this tile's, the form renumbers; if it
		/// parses to 0, the dropped file is shown here. Quelle and Ziel are reset to "0" after
		/// handling, and exceptions during handling are ignored.
		/// </summary>
		private void PictureCtrl_DragDrop(object sender, DragEventArgs e)
		{
			if((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				System.Array filenames = e.Data.GetData("FileDrop") as System.Array;
				if(filenames != null)
				{
					foreach(string filename in filenames)
					{
						e.Effect = DragDropEffects.Copy;
						try
						{
							int iQuelle = System.Convert.ToInt32(m_Form.Quelle);
							int iZiel = System.Convert.ToInt32(Bildnummer.Text);
							System.Console.WriteLine("Quelle = {0} Ziel = {1}",iQuelle, iZiel);
							if(iQuelle == iZiel)
							{
								m_Form.Quelle = "0";
								m_Form.Ziel = "0";
								return;
							}
							if(iQuelle > 0 && iZiel > 0)
							{
								if(iQuelle > iZiel)
									m_Form.TauscheBildQuelleGroesserZiel(iQuelle,iZiel);
								else
									m_Form.TauscheBildQuelleKleinerZiel(iQuelle,iZiel);
							}
							else
							{
								e.Effect = DragDropEffects.Copy;
								string dateiname = System.IO.Path.GetFileName(filename);
								Dateiname.Text = (dateiname);
								ShowBild(filename);
								System.Console.WriteLine("Filename= {0}",filename);
							}
							m_Form.Quelle="0";
							m_Form.Ziel="0";
						}
						catch
						{
						}
					}
				}
			}
		}
		/// <summary>
		/// DragEnter and DragOver always accept Copy, the only effect the drag source offers.
		/// </summary>
		private void PictureCtrl_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		private void PictureCtrl_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}
		
		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button arms a drag, so the right button still opens the context menu.
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				dragImageFilename = Filename;
				System.Drawing.Size dragSize = SystemInformation.DragSize;
				dragBox = new System.Drawing.Rectangle(new System.Drawing.Point(e.X - (dragSize.Width/2), e.Y - (dragSize.Height/2)), dragSize);
				dragging = true;
			}				
		}

		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			if(this.dragging)
			{
				if(!dragBox.Contains(e.X,e.Y))
				{
					// DoDragDrop blocks until the drop has been handled, so Quelle is set just for
					// the drag and the target tile's drop handler sees it.
					m_Form.Quelle = Bildnummer.Text;
					System.Console.WriteLine("Mousedown  x={0} y={1}",e.X,e.Y);
					string[] Filenames = new string[1];
					Filenames[0] = dragImageFilename;
					DataObject d = new DataObject(DataFormats.FileDrop, Filenames);
					((Control)sender).DoDragDrop(d,DragDropEffects.Copy);
					m_Form.Quelle = "0";
					this.dragging = false;
				}
			}
		}

		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{
			// Reset everything
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// Clearing the flag on release keeps a later move from starting a drag after a
				// plain click.
				dragging = false;
			}
		}

        private void testToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hands the image path to Process.Start; exceptions are not caught here.
            System.Diagnostics.Process.Start(Filename);
        }

        private void bildMitFixfotoBearbeitenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                FixFotoInterface fixFotoInterface = new FixFotoInterface(GlobalData.FixFotoPath);
                fixFotoInterface.LoadBildInFixFoto(Filename);
            }
            catch(System.Exception exc)
            {
                // The error and an installation hint are both shown, but only the hint is logged.
                string meldung = string.Format("Fehler in Bild bearbeiten = {0}", exc.Message);
                MessageBox.Show(meldung);
                meldung="Ist FIXFOTO installiert ? (Eine Demo (FixFoto.exe) befindet sich auf der CD) ";
                MessageBox.Show(meldung);
                FendaRix.GlobalData.Logger.Logger.Error(meldung);
            }
        }

        private void bildInDieZwischenablageLegenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                string[] Filenames = new string[1];
                Filenames[0] = Filename;
                // The path goes in as FileDrop, so targets that accept files paste the file itself
                // rather than a bitmap.
                DataObject d = new DataObject(DataFormats.FileDrop, Filenames);
                Clipboard.SetDataObject(d);
            }
            catch(System.Exception exc)
            {
                string meldung = string.Format("Fehler Bild in die Zwischenablage kopieren, Grund = {0}", exc.Message); 
                MessageBox.Show( meldung );
                FendaRix.GlobalData.Logger.Logger.Error(meldung);
            }
        }
		#endregion
	}
}
