/*
 * Shows the pictures of the open case for the object chosen in the combo box, and lets the user
 * import, activate, describe, reorder and remove them and build the Word photo documentation. The
 * trimmed combo text is the key for nearly every database and folder call. Choosing an entry or
 * leaving the box refills the list through ListeFuellen. Per-picture actions take the file name
 * from the selected row and append it to the object's picture folder path. The m_bListeFuellen
 * flag stops the check events raised while filling from being saved back, and the toolbar buttons
 * do nothing while no case is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using LormeTia.WordNet.Bilddokumentation;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Fotodokumentation": die Bilder der aktuellen Akte, je Objekt im Bilderordner der
	/// Akte (Bilder\Objekt). Bilder einlesen, in der Liste aktiv setzen, beschreiben (in der Datenbank und im
	/// Bild, aus dem die Fotodokumentation die Beschreibung liest), umsortieren und
	/// entfernen; die Bildübersicht (MultiViewer), Bilder komprimieren, Beschreibungen entfernen und die
	/// Fotodokumentation in Word (Platzhalter #Bilder) mit den aktiven Bildern.
	/// </summary>
	public class Bilddokumentation : UserControlBase
	{
		public Bilddokumentation(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;
		private ComboBox cbObjekt;
		private UltraListView lvBilder;
		private PictureBox pbBild;
		private TextBox tbBeschreibung;
		private Label lbAnzahl;
		/// <summary>
		/// True only while ListViewFuellen runs, so the ItemChecked events raised by filling are
		/// not stored as user changes.
		/// </summary>
		private bool m_bListeFuellen;

		/// <summary>
		/// A typed name counts as well as a chosen one. An empty string is passed on as the object
		/// of pictures without an object.
		/// </summary>
		private string ObjectName => cbObjekt.Text.Trim();

		/// <summary>
		/// The combo items are rebuilt each time the control is shown. Without a case the list is
		/// cleared and nothing is queried.
		/// </summary>
		public override bool ControlEinblenden()
		{
			cbObjekt.Items.Clear();
			if (string.IsNullOrEmpty(GlobalData.GutachtenID))
			{
				lvBilder.Items.Clear();
				return true;
			}
			List<string> objekte = BilddatenBoundary.GetObjecte();
			if (objekte != null && objekte.Count > 0 && BilddatenBoundary.IsObjecteMitLeerenObjecten())
				cbObjekt.Items.Add("");
			if (objekte != null)
				cbObjekt.Items.AddRange(objekte.ToArray());
			// If the current name is not among the new items, the first item is chosen instead;
			// this is the empty entry when one was added.
			if (cbObjekt.Items.Count > 0 && !cbObjekt.Items.Contains(ObjectName))
				cbObjekt.SelectedIndex = 0;
			ListeFuellen();
			return true;
		}

		/// <summary>Fills the list of the object's pictures, in picture number order, with the count of the active ones.</summary>
		public void ListeFuellen()
		{
			m_bListeFuellen = true;
			new BilddatenBoundary().ListViewFuellen(lvBilder, ObjectName);
			m_bListeFuellen = false;
			// The preview and description are cleared after each refill. A later selection loads
			// them again through lvBilder_SelectedIndexChanged.
			pbBild.Image = null;
			tbBeschreibung.Text = "";
			// Two separate counts for case and object, for example "3 von 10 Bildern aktiv".
			lbAnzahl.Text = string.Format("{0} von {1} Bildern aktiv", new BilddatenBoundary().GetAnzahlAktiverBilder(GlobalData.GutachtenID, ObjectName),
				new BilddatenBoundary().AnzahlBilderInDerDB(GlobalData.GutachtenID, ObjectName));
		}

		/// <summary>
		/// The file name is in the third column ("Bild"). MultiSelect is off, so at most one row
		/// counts. Null means nothing is selected, and per-picture actions then return.
		/// </summary>
		private string AusgewaehltesBild => lvBilder.SelectedItems.Count > 0 ? lvBilder.SelectedItems[0].SubItems[2].Text : null;

		/// <summary>
		/// Reads the pictures of a folder into the object's list. The folder dialog starts in the folder
		/// chosen last; pictures from outside the case are copied into its picture folder first.
		/// </summary>
		public void BilderEinlesen(string ordner)
		{
			string ziel = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
			Directory.CreateDirectory(ziel);
			// Only files directly in the folder with a picture extension are taken, sorted by name
			// ignoring case, for example "a.jpg", "B.jpg", "c.png".
			string[] bilder = Directory.GetFiles(ordner).Where(IstBild).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray();
			// Full paths are compared without trailing separators, so "...\Bilder\" and
			// "...\Bilder" count as the same folder. Reading from the picture folder itself copies
			// nothing and keeps the remembered folder.
			if (Path.GetFullPath(ordner).TrimEnd('/', '\\') != Path.GetFullPath(ziel).TrimEnd('/', '\\'))
			{
				foreach (string bild in bilder)
				{
					string neu = Path.Combine(ziel, Path.GetFileName(bild));
					// A file of the same name already in the folder is kept, not overwritten. Its
					// name is still registered below.
					if (!File.Exists(neu)) File.Copy(bild, neu);
				}
				BilddokumentationLetzterPath.SetLastPath(ordner);
			}
			// The source paths in bilder are passed, not the copied paths.
			new BilddatenBoundary().BilderInDBEintragen(bilder, false, ObjectName);
			// A newly typed object name becomes a combo item once it has pictures. The empty name
			// is never added.
			if (ObjectName.Length > 0 && !cbObjekt.Items.Contains(ObjectName)) cbObjekt.Items.Add(ObjectName);
			ListeFuellen();
		}

		private static bool IstBild(string datei)
		{
			// The extension is compared in lower case, so ".JPG" counts, while ".gif" or ".tif" do
			// not.
			string ext = Path.GetExtension(datei).ToLower();
			return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp";
		}

		private void ubBilderEinlesen_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(GlobalData.GutachtenID)) return;
			using (var dlg = new FolderBrowserDialog { Description = "Ordner mit den Bildern wählen", ShowNewFolderButton = false })
			{
				string letzter = BilddokumentationLetzterPath.GetLastPath();
				// Starts in the last folder if it still exists, else in the object's picture
				// folder.
				dlg.SelectedPath = Directory.Exists(letzter) ? letzter : DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
				if (dlg.ShowDialog() == DialogResult.OK)
					BilderEinlesen(dlg.SelectedPath);
			}
		}

		/// <summary>
		/// Writes the object's active pictures into the Word file Fotodokumentation(Objekt).docx of the case's
		/// documents, made from the template Bilddokumentation.docx at its placeholder #Bilder, with the layout
		/// of this workstation (BildDokumentationsParameter).
		/// </summary>
		public string FotodokumentationErstellen()
		{
			// No separator is inserted, so the documents path must end with one. For object "Haus"
			// the name is "FotodokumentationHaus" plus the Word extension.
			string zieldatei = DokumentenAblagePathUtility.GetDokumentenAblagePath() + "Fotodokumentation" + ObjectName + GlobalData.WordExtention;
			// Declining the overwrite returns null and leaves the existing file untouched.
			if (File.Exists(zieldatei) && MessageBox.Show(string.Format("Die Datei {0} besteht bereits, neu erstellen ?", Path.GetFileName(zieldatei)), "GM", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return null;
			Directory.CreateDirectory(Path.GetDirectoryName(zieldatei));
			// The template copy overwrites the target, so a regenerated file starts from the empty
			// template.
			File.Copy(GlobalData.BilddokumentationWord + "Bilddokumentation" + GlobalData.WordExtention, zieldatei, true);

			var parameter = new FotodokumentationParameter();
			// TerminalNo must convert to an int to load this workstation's layout.
			parameter.Create(Convert.ToInt32(GlobalData.TerminalNo));
			parameter.BilderPath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
			parameter.Zieldatei = zieldatei;
			parameter.BilddokumentationSchemaDatei = GlobalData.BilddokumentationWord + "BilddokumentationTabellenSchemaV2" + GlobalData.WordExtention;
			parameter.ProjektID = GlobalData.GutachtenID;
			// pictures without an object are stored with a NULL ObjectName (NullValue("")), which null finds
			parameter.ObjectName = ObjectName.Length > 0 ? ObjectName : null;

			// The wait dialog is modeless. The finally block closes it both on success and on
			// error.
			ShowWaitDialogBildDokumentation waitDialog = new ShowWaitDialogBildDokumentation();
			waitDialog.Show();
			try
			{
				new LormeTia.Word.GMWordNet().ErstelleBildDokumentation(parameter);
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler bei der Fotodokumentation Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(msg);
				MessageBox.Show(msg);
				// On failure the copied template stays in place as the target file, and null tells
				// the caller not to report success.
				return null;
			}
			finally
			{
				waitDialog.Close();
			}
			return zieldatei;
		}

		private void ubFotodokumentation_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(GlobalData.GutachtenID)) return;
			string datei = FotodokumentationErstellen();
			if (datei != null)
				MessageBox.Show(string.Format("Die Fotodokumentation wurde erstellt: {0}", datei));
		}

		private void ubBildUebersicht_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(GlobalData.GutachtenID)) return;
			using (var viewer = new MultiViewer { ObjectName = ObjectName, BilderPath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName) })
				viewer.ShowDialog();
			// Refilled after the viewer closes, so list and counts show the current database
			// state.
			ListeFuellen();
		}

		private void ubKomprimieren_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(GlobalData.GutachtenID)) return;
			using (var dlg = new DlgBildKomprimieren { ObjectName = ObjectName })
				dlg.ShowDialog();
		}

		private void ubBeschreibungEntfernen_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(GlobalData.GutachtenID)) return;
			using (var dlg = new DlgBildBeschreibungEntfernen { ObjectName = ObjectName })
				dlg.ShowDialog();
		}

		private void lvBilder_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (m_bListeFuellen) return;
			// The picture is identified by the third column of the checked row.
			new BilddatenBoundary().SaveBilddatenChecked(GlobalData.GutachtenID, ObjectName, e.Item.SubItems[2].Text, e.Item.Checked);
			// the numbers shown count the active pictures: the list is filled anew once the check is done
			BeginInvoke(new Action(ListeFuellen));
		}

		private void lvBilder_SelectedIndexChanged(object sender, EventArgs e)
		{
			string bild = AusgewaehltesBild;
			if (bild == null) return;
			// daten may be null for a picture without a database row. The description is then read
			// from the file.
			GutachterDBV60.Bilddaten daten = new BilddatenBoundary().GetBilddaten(bild, ObjectName);
			string datei = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName) + bild;
			// A missing or unreadable file only clears the preview and is logged at debug level,
			// with no message shown.
			try
			{
				// the stored description, else the one in the picture (which the photo documentation prints)
				tbBeschreibung.Text = daten != null && daten.Beschreibung.Length > 0 ? daten.Beschreibung : LormeTia.BildProcess.GMVintaSoft.ReadDescription(datei);
				ShowBildInPicturebox.BindFotoThumbnail(pbBild, datei);
			}
			catch (Exception ex)
			{
				pbBild.Image = null;
				FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Bild {0} kann nicht angezeigt werden Grund = {1}", bild, ex.Message));
			}
		}

		private void ubBeschreibungSpeichern_Click(object sender, EventArgs e)
		{
			string bild = AusgewaehltesBild;
			if (bild == null) return;
			// Stored in the database first and then written into the picture file itself, using
			// the same path as source and target.
			new BilddatenBoundary().SaveBilddatenBeschreibung(GlobalData.GutachtenID, ObjectName, bild, tbBeschreibung.Text);
			string datei = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName) + bild;
			LormeTia.BildProcess.GMVintaSoft.WriteDescription(datei, tbBeschreibung.Text, datei);
		}

		/// <summary>Moves the chosen picture one place back (true) or forward in the picture folder's order.</summary>
		private void Verschieben(bool nachHinten)
		{
			string bild = AusgewaehltesBild;
			if (bild == null) return;
			// The target row is computed before the refill, because ListeFuellen rebuilds the
			// list. For example, row 2 moved back gives row 3. At either end the index falls
			// outside and no row is selected.
			int index = lvBilder.SelectedIndices[0] + (nachHinten ? 1 : -1);
			BildTauschen.TauscheBild(nachHinten, bild, ObjectName);
			ListeFuellen();
			// Selecting raises SelectedIndexChanged, which loads preview and description for the
			// moved picture.
			if (index >= 0 && index < lvBilder.Items.Count) lvBilder.Items[index].Selected = true;
		}

		private void ubBildEntfernen_Click(object sender, EventArgs e)
		{
			string bild = AusgewaehltesBild;
			if (bild != null && MessageBox.Show(string.Format("Das Bild {0} aus der Liste entfernen ?", bild), "GM", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Only the selected picture of the current object is removed, after confirmation.
				new BilddatenBoundary().DeleteBild(bild, ObjectName);
				ListeFuellen();
			}
		}

		private void ubAlleEntfernen_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Alle Bilder aus der Liste entfernen ?", "GM", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Applies only to the current object's pictures.
				new BilddatenBoundary().DeleteBilderInDB(ObjectName);
				ListeFuellen();
			}
		}

		private void Markieren(bool alle)
		{
			// Marks every picture of the object active (true) or inactive. The refill shows the
			// new marks without saving them again, thanks to the fill flag.
			new BilddatenBoundary().BilddatenCheckMarkeSetzen(alle, ObjectName);
			ListeFuellen();
		}

		private static Button Knopf(string text, EventHandler click)
		{
			var knopf = new Button { Text = text, AutoSize = true };
			knopf.Click += click;
			return knopf;
		}

		/// <summary>
		/// Docking is applied in reverse order of adding, so pbBild, added first, fills what
		/// remains after the top bar, the left panel and the description panel. The third list
		/// column holds the file name that AusgewaehltesBild and lvBilder_ItemChecked read.
		/// </summary>
		private void InitializeComponent()
		{
			cbObjekt = new ComboBox { Width = 160 };
			cbObjekt.SelectedIndexChanged += (s, e) => ListeFuellen();
			cbObjekt.Leave += (s, e) => ListeFuellen();
			var oben = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			oben.Controls.Add(new Label { Text = "Objekt", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
			oben.Controls.Add(cbObjekt);
			oben.Controls.Add(Knopf("Bilder einlesen", ubBilderEinlesen_Click));
			oben.Controls.Add(Knopf("Bildübersicht", ubBildUebersicht_Click));
			oben.Controls.Add(Knopf("Bilder komprimieren", ubKomprimieren_Click));
			oben.Controls.Add(Knopf("Beschreibungen entfernen", ubBeschreibungEntfernen_Click));
			oben.Controls.Add(Knopf("Fotodokumentation erstellen", ubFotodokumentation_Click));

			lvBilder = new UltraListView { Dock = DockStyle.Fill, FullRowSelect = true, HideSelection = false, MultiSelect = false };
			lvBilder.Columns.Add("Aktiv", 50);
			lvBilder.Columns.Add("Nr", 40);
			lvBilder.Columns.Add("Bild", 200);
			lvBilder.ItemChecked += lvBilder_ItemChecked;
			lvBilder.SelectedIndexChanged += lvBilder_SelectedIndexChanged;
			lbAnzahl = new Label { Dock = DockStyle.Bottom, Height = 22 };
			var listeKnoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
			listeKnoepfe.Controls.Add(Knopf("Alle aktiv", (s, e) => Markieren(true)));
			listeKnoepfe.Controls.Add(Knopf("Keins aktiv", (s, e) => Markieren(false)));
			listeKnoepfe.Controls.Add(Knopf("Nach vorne", (s, e) => Verschieben(false)));
			listeKnoepfe.Controls.Add(Knopf("Nach hinten", (s, e) => Verschieben(true)));
			listeKnoepfe.Controls.Add(Knopf("Bild entfernen", ubBildEntfernen_Click));
			listeKnoepfe.Controls.Add(Knopf("Alle entfernen", ubAlleEntfernen_Click));
			var links = new Panel { Dock = DockStyle.Left, Width = 330 };
			links.Controls.Add(lvBilder);
			links.Controls.Add(listeKnoepfe);
			links.Controls.Add(lbAnzahl);

			pbBild = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.White };
			tbBeschreibung = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
			var beschreibung = new Panel { Dock = DockStyle.Bottom, Height = 110 };
			beschreibung.Controls.Add(tbBeschreibung);
			beschreibung.Controls.Add(new Label { Text = "Beschreibung", Dock = DockStyle.Top, Height = 20 });
			var speichern = Knopf("Beschreibung speichern", ubBeschreibungSpeichern_Click);
			speichern.Dock = DockStyle.Bottom;
			beschreibung.Controls.Add(speichern);

			Controls.Add(pbBild);
			Controls.Add(beschreibung);
			Controls.Add(links);
			Controls.Add(oben);
			Name = "Bilddokumentation";
		}
	}
}
