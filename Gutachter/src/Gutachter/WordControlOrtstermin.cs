/*
 * Shows the Ortstermin record of the current Gutachten in date and time fields above an embedded
 * Office document control, and keeps a Word file in the case's Feststellungen folder in step with
 * the checkbox. ControlEinblenden opens a fresh XPO session and fills the fields from a
 * DatenOrtstermin record, or from EinladungDaten when none exists. It then takes a snapshot of the
 * fields. ControlAusblenden compares that snapshot and the document's dirty flag, offers to save,
 * and disconnects the session. Filename, VorlageDateiname and OTNr must be set before the control
 * is shown or LoadFile is called, because every lookup and path is built from them.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.PerformanceCounters;

namespace Gutachter
{
    public partial class WordControlOrtstermin : UserControlBase, IWordControl
	{
		/// <summary>
		/// Null until the first ControlEinblenden. ControlAusblenden relies on that to skip
		/// controls that were never shown, and both lookup methods fail, and show a message, when
		/// it is still null.
		/// </summary>
		DevExpress.Xpo.Session session;
		/// <summary>
		/// Only the file-name part of this path is used when creating or deleting the document; the
		/// folder always comes from the Gutachten's Feststellungen path.
		/// </summary>
		public string Filename { get; set; }
		public string VorlageDateiname { get; set; }
		public int OTNr { get; set; }

		/// <summary>
		/// Snapshot of the field texts and the checkbox state, written by SaveOldData and compared
		/// by IsDataChange. The "-" start values only matter before the first snapshot.
		/// </summary>
		private string _saveGeladenAm = "-";
		private string _saveOrtsterminDatum = "-";
		private string _saveOrtsterminBegin = "-";
		private string _saveOrtsterminEnde = "-";
		private bool _saveOTChecked = false;
		public WordControlOrtstermin()
		{
			InitializeComponent();
			base.m_bBeiProgEndeConrolAusblendenAufrufen = true;
		}

		#region Form-Funktions

		/// <summary>
		/// The handler is attached on Load, so the zoom applies to every document opened
		/// afterwards, including those opened by LoadFile and CreateOTWordDatei.
		/// </summary>
		private void WordControl_Load(object sender, System.EventArgs e)
		{
			axEDOffice1.DocumentOpened += new EventHandler(axEDOffice1_DocumentOpened);
		}
		private void axEDOffice1_DocumentOpened(object sender, System.EventArgs e)
		{
			axEDOffice1.ViewZoomTo(2, 0);
		}
		#endregion

		#region Interface-Funktions

		public override bool ControlEinblenden()
		{
			Console.WriteLine("WordControlOrtstermin::ControlEinblenden  OTNr = {0}", OTNr);

			// A new session is created on every show and takes its connection string from the
			// default session, so records are read fresh each time.
			session = new Session();
			session.ConnectionString = Session.DefaultSession.ConnectionString;

			DatenOrtstermin otData = GetDatenOrtstermin(OTNr);

			if (otData == null)
			{
				// Fallback when nothing has been saved yet: the invitation supplies the loaded
				// date, the date and the start time. The end time keeps its current text and the
				// checkbox is cleared.
				EinladungDaten ed = GetEinladungsDaten(OTNr);
				if (ed != null)
				{
					this.dtGeladenAm.Text = ed.GeladenAm;
					this.dtOrtsterminDatum.Text = ed.Datum;
					this.uMOrtsterminBeginn.Text = ed.Zeit;
					this.cbUseOTData.Checked = false;
					Application.DoEvents();
				}
			}
			else
			{
				this.dtGeladenAm.Text = otData.GeladenAm;
				this.dtOrtsterminDatum.Text = otData.OrtsterminAm;
				this.uMOrtsterminBeginn.Text = otData.OrtsterminBeginn;
				this.uMOrtsterminEnde.Text = otData.OrtsterminEnde;
				this.cbUseOTData.Checked = otData.OrtsterminInGAVerwenden;
				Application.DoEvents();
			}
			//Prüfen ob das OT-Word-Doc bereits vorhanden ist
			bool docVorhanden = IsOrtsterminDocxVorhanden();
			// The file on disk overrides the stored flag: a saved OrtsterminInGAVerwenden of true
			// is still cleared when no matching document exists.
			if (!docVorhanden)
			{
				this.cbUseOTData.Checked = false;
			}
			// Taken after the fields are filled, so loading alone never counts as a change in
			// ControlAusblenden.
			SaveOldData();
			return true;
		}

		/// <summary>
		/// Looks for any file or folder whose name without extension starts with "ort", ignoring
		/// case. For example, "Ortstermin1.docx" gives "Ortstermin1" and matches, while "OT.docx"
		/// gives "OT", which is too short and is skipped. A missing folder gives false.
		/// </summary>
		private bool IsOrtsterminDocxVorhanden()
		{
			string pfad = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
			if (Directory.Exists(pfad))
			{
				string[] eintraege = Directory.GetFileSystemEntries(pfad);
				foreach (var eintrag in eintraege)
				{
					string f = Path.GetFileNameWithoutExtension(eintrag);
					if (f != null && f.Length >= 3)
					{
						if (f.Substring(0, 3).ToLower() == "ort")
						{
							return true;
						}
					}
					
				}
			}
			return false;
		}

		/// <summary>
		/// If the fields or the document changed, "Yes" saves both. The session is disconnected
		/// whatever the answer. A control that was never shown (no session yet) has nothing to save.
		/// </summary>
		public override void ControlAusblenden()
		{
			if (session == null) return;
			bool isdataChange = IsDataChange();
			bool isDokChange = axEDOffice1.IsDirty();
			if (isdataChange || isDokChange)
			{
				DialogResult dr = MessageBox.Show("Daten wurden geändert, Speichern ?", "GM", MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{
					SaveOTDatas();
					axEDOffice1.Save();
				}
			}
			session.Disconnect();
			Console.WriteLine("WordControlOrtstermin::ControlAusblenden  OTNr = {0}", OTNr);
		}

		/// <summary>
		/// Updates the existing record or creates a new one, with identical field assignments in
		/// both branches. Teilnehmer is rebuilt from CreateOrtsterminTeilnehmer on every save. In
		/// read-only mode only a message is shown. Exceptions are logged and shown rather than
		/// rethrown.
		/// </summary>
		private void SaveOTDatas()
		{
			try
			{
				DatenOrtstermin otData = GetDatenOrtstermin(OTNr);
				if (otData == null)
				{
					CreateOrtsterminTeilnehmer ct = new CreateOrtsterminTeilnehmer();
					string teil = ct.Create();

					otData = new DatenOrtstermin();
					otData.GutachtenID = GlobalData.GutachtenID;
					// The record key is stored as the string form of OTNr, while
					// GetDatenOrtstermin compares it against the int.
					otData.Ortstermin = OTNr.ToString();
					otData.GeladenAm = this.dtGeladenAm.Text;
					otData.OrtsterminAm = this.dtOrtsterminDatum.Text;
					otData.OrtsterminBeginn = this.uMOrtsterminBeginn.Text;
					otData.OrtsterminEnde = this.uMOrtsterminEnde.Text;
					otData.Teilnehmer = teil;
					otData.OrtsterminInGAVerwenden = this.cbUseOTData.Checked;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						otData.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				else
				{
					CreateOrtsterminTeilnehmer ct = new CreateOrtsterminTeilnehmer();
					string teil = ct.Create();
					otData.GutachtenID = GlobalData.GutachtenID;
					otData.Ortstermin = OTNr.ToString();
					otData.GeladenAm = this.dtGeladenAm.Text;
					otData.OrtsterminAm = this.dtOrtsterminDatum.Text;
					otData.OrtsterminBeginn = this.uMOrtsterminBeginn.Text;
					otData.OrtsterminEnde = this.uMOrtsterminEnde.Text;
					otData.Teilnehmer = teil;
					otData.OrtsterminInGAVerwenden = this.cbUseOTData.Checked;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						otData.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  DatenOrtstermin(int OTNr)  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);

			}
			// Runs even after a failed or read-only save, so IsDataChange reports no change
			// afterwards either way.
			SaveOldData();
		}

		/// <summary>
		/// Matches on both GutachtenID and Einladungnr. FindObject yields one object or null, and
		/// any exception also ends in null after a message.
		/// </summary>
		private EinladungDaten GetEinladungsDaten(int OTNr)
		{
			try
			{
				GroupOperator op;
				op = new GroupOperator();
				op.Operands.Clear();
				op.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
				op.Operands.Add(new BinaryOperator("Einladungnr", OTNr, BinaryOperatorType.Equal));

				EinladungDaten ed = (EinladungDaten)session.FindObject(typeof(EinladungDaten), op);
				if (ed != null)
				{
					return ed;
				}
				return null;
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  GetEinladungsDaten(int OTNr)  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
			return null;
		}

		/// <summary>
		/// Same pattern as GetEinladungsDaten, keyed on GutachtenID and Ortstermin.
		/// </summary>
		private DatenOrtstermin GetDatenOrtstermin(int OTNr)
		{
			try
			{
				GroupOperator op;
				op = new GroupOperator();
				op.Operands.Clear();
				op.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
				op.Operands.Add(new BinaryOperator("Ortstermin", OTNr, BinaryOperatorType.Equal));

				DatenOrtstermin otData = (DatenOrtstermin)session.FindObject(typeof(DatenOrtstermin), op);
				if (otData != null)
				{
					return otData;
				}
				return null;
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  DatenOrtstermin(int OTNr)  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
			return null;
		}

		/// <summary>
		/// Creates the Feststellungen folder if needed. It opens Filename only when the file exists
		/// and GlobalFunction.CheckDateiBereitsImZugriff reports it free; a missing file closes
		/// whatever document is currently shown.
		/// </summary>
		public void LoadFile()
		{
			Application.DoEvents();
			string dokumentenPfad = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
			if (!Directory.Exists(dokumentenPfad))
			{
				Directory.CreateDirectory(dokumentenPfad);
			}
			try
			{
				if (File.Exists(Filename))
				{
					bool isRead = GlobalFunction.CheckDateiBereitsImZugriff(Filename, false);
					if (!isRead)
					{
						axEDOffice1.Open(Filename);
						axEDOffice1.Toolbars = false;
						axEDOffice1.SetAppFocus();
					}
					else
					{
						MessageBox.Show(string.Format("Es kann nur ein Benutzer mit der Datei {0} arbeiten. Versuchen sie es später nochmals", Path.GetFileName(Filename)));
					}
				}
				else
				{
					axEDOffice1.CloseDoc();
				}
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  LoadFile()  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
		}
		/// <summary>
		/// Saves without asking the user, unlike ControlAusblenden.
		/// </summary>
		public void CloseFile()
		{
			if (axEDOffice1.IsDirty())
				axEDOffice1.Save();
			axEDOffice1.CloseDoc();
		}

		#endregion

		#region Grund-Control

		private void btSpeichern_Click(object sender, EventArgs e)
		{
			SaveOTDatas();
			axEDOffice1.Save();
		}

		/// <summary>
		/// The button caption always names the action its next click will perform.
		/// </summary>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			if (axEDOffice1.Toolbars == false)
			{
				axEDOffice1.Toolbars = true;
				ultraButton1.Text = "Word Menu ausschalten";
			}
			else
			{
				axEDOffice1.Toolbars = false;
				ultraButton1.Text = "Word Menu einschalten";
			}
		}

		#endregion

		#region Funktions

		/// <summary>
		/// Click is raised after Checked has already toggled, so cb.Checked is the new state.
		/// Checking saves the record first, so the record is stored before CreateOTWordDatei runs.
		/// Unchecking routes to the delete confirmation.
		/// </summary>
		private void cbUseOTData_Click(object sender, EventArgs e)
		{
			try
			{
				CheckBox cb = (CheckBox)sender;
				if (cb.Checked)
				{
					SaveOTDatas();
					System.Threading.Thread.Sleep(700);
					Application.DoEvents();
					CreateOTWordDatei();
				}
				else
				{
					DateiLoeschen();
				}
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  cbUseOTData_Click  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}

		}

		private void btGATextNeu_Click(object sender, EventArgs e)
		{
			SaveOTDatas();
			CreateOTWordDatei();
		}


        /// <summary>
        /// Runs only when the target file does not exist, so an existing document is never
        /// regenerated. The template path is the plain concatenation of FeststellungenWord,
        /// VorlageDateiname and WordExtention. Placeholders are filled into Fest1.docx under
        /// AblagePath, which is then copied to the target and opened.
        /// </summary>
        private void CreateOTWordDatei()
        {
            try
            {
                string filename = Path.GetFileName(Filename);

                // kopieren der Word-Templates-Text-Datei
                string startDoc = string.Format("{0}{1}{2}", GlobalData.FeststellungenWord, VorlageDateiname, GlobalData.WordExtention);

                string zielDatei = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), filename);

                // hier GUTACHTERNAME anfügen und die anderen  Daten ersetzen
                string tempPfad = GlobalData.AblagePath;
                string temp = "Fest1.docx";
                string ftemp = tempPfad + temp;
                if (!File.Exists(zielDatei))
                {
                    // Clears a shared global before the placeholder run; any other reader of
                    // BriefkopfVorlage sees the empty value afterwards.
                    GlobalData.BriefkopfVorlage = "";
                    ReplaceTextPlatzhalter ersetze = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                    ersetze.EinladungNrGA = OTNr;
                    ersetze.Create();
                    Application.DoEvents();
                    ersetze.ReplaceFieldDatas(startDoc, ftemp, false, false, true, true);

                    File.Delete(zielDatei);
                    File.Copy(ftemp, zielDatei, true);
                    axEDOffice1.Open(zielDatei);
                    axEDOffice1.Toolbars = false;
                    axEDOffice1.SetAppFocus();
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler  btGATextNeu_Click  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
        }

		private void btGATextLoeschen_Click(object sender, EventArgs e)
		{
			DateiLoeschen();
		}

		/// <summary>
		/// Does nothing when the target file is absent. On Yes, the document is closed without
		/// saving before the file is deleted.
		/// </summary>
		private void DateiLoeschen()
		{
			try
			{
				string filename = Path.GetFileName(Filename);
				string zielDatei = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), filename);
				if (File.Exists(zielDatei))
				{
					DialogResult dr = MessageBox.Show(string.Format("Die Datei {0} wirklich löschen ?", filename), "GM", MessageBoxButtons.YesNo);
					if (dr == DialogResult.Yes)
					{
						axEDOffice1.CloseDoc(false);
						File.Delete(zielDatei);
					}
					else
					{
						// Re-checks the box so it matches the file that still exists. Setting
						// Checked in code does not raise Click, so CreateOTWordDatei is not
						// triggered again.
						this.cbUseOTData.Checked = true;
					}
				}

			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler  btGATextLoeschen_Click  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
		}

		private void SaveOldData()
		{
			this._saveGeladenAm = this.dtGeladenAm.Text;
			this._saveOrtsterminDatum = this.dtOrtsterminDatum.Text;
			this._saveOrtsterminBegin = this.uMOrtsterminBeginn.Text;
			this._saveOrtsterminEnde = this.uMOrtsterminEnde.Text;
			this._saveOTChecked = this.cbUseOTData.Checked;
		}
		/// <summary>
		/// Any single difference counts as a change. For example, a snapshot start time of "09:00"
		/// against a current "10:00" returns true even if every other field is equal.
		/// </summary>
		private bool IsDataChange()
		{
			if(this._saveGeladenAm == this.dtGeladenAm.Text &&
				 this._saveOrtsterminDatum == this.dtOrtsterminDatum.Text &&
				 this._saveOrtsterminBegin == this.uMOrtsterminBeginn.Text &&
				 this._saveOrtsterminEnde == this.uMOrtsterminEnde.Text &&
				 this._saveOTChecked == this.cbUseOTData.Checked)
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}
