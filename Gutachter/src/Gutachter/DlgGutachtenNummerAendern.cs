/*
 * Lets the user change a report number by moving its document folder and then rewriting the number
 * in each listed database table. The button handler runs its checks in order (characters, both
 * fields filled, old number exists, new number free, old number not currently selected, no folder
 * for the new number, user confirmation) and returns on the first failure. RenameGutachtenID moves
 * the documents first through DokumenteUmbenennen and only then updates the tables in one OLE DB
 * transaction. On failure it calls DokumenteUmbenennen with the numbers swapped to move the
 * documents back. Errors are shown in message boxes and written to the shared logger.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.IO;
using System.Data.OleDb;

using static FendaRix.GlobalData;

namespace Gutachter
{
	public class DlgGutachtenNummerAendern : System.Windows.Forms.Form
	{
		/// <summary>
		/// Nothing in this class assigns components, so it stays null and Dispose only passes on to
		/// the base form.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbGutachtenNummerAlt;
		private System.Windows.Forms.TextBox tbGutachtenNummerNeu;
		private Infragistics.Win.Misc.UltraButton btGutachtenNummerAendern;
		private Infragistics.Win.Misc.UltraButton ubAbruch;

		public DlgGutachtenNummerAendern()
		{
			InitializeComponent();
		}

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

		/// <summary>
		/// The two text boxes take the old and the new number. The left button starts the rename,
		/// and the right one closes the form with DialogResult.Abort. SuspendLayout and
		/// ResumeLayout(false) hold back layout passes until all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbGutachtenNummerAlt = new System.Windows.Forms.TextBox();
			this.tbGutachtenNummerNeu = new System.Windows.Forms.TextBox();
			this.btGutachtenNummerAendern = new Infragistics.Win.Misc.UltraButton();
			this.ubAbruch = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(258, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Welche Gutachtennummer soll geändert werden :";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(256, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "Die neue Gutachtennummer eingeben :";
			// 
			// tbGutachtenNummerAlt
			// 
			this.tbGutachtenNummerAlt.Location = new System.Drawing.Point(272, 40);
			this.tbGutachtenNummerAlt.Name = "tbGutachtenNummerAlt";
			this.tbGutachtenNummerAlt.TabIndex = 2;
			this.tbGutachtenNummerAlt.Text = "";
			// 
			// tbGutachtenNummerNeu
			// 
			this.tbGutachtenNummerNeu.Location = new System.Drawing.Point(272, 72);
			this.tbGutachtenNummerNeu.Name = "tbGutachtenNummerNeu";
			this.tbGutachtenNummerNeu.TabIndex = 3;
			this.tbGutachtenNummerNeu.Text = "";
			// 
			// btGutachtenNummerAendern
			// 
			this.btGutachtenNummerAendern.Location = new System.Drawing.Point(16, 118);
			this.btGutachtenNummerAendern.Name = "btGutachtenNummerAendern";
			this.btGutachtenNummerAendern.Size = new System.Drawing.Size(170, 28);
			this.btGutachtenNummerAendern.TabIndex = 29;
			this.btGutachtenNummerAendern.Text = "Gutachtennummer ändern";
			this.btGutachtenNummerAendern.Click += new System.EventHandler(this.btGutachtenNummerAendern_Click);
			// 
			// ubAbruch
			// 
			this.ubAbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.ubAbruch.Location = new System.Drawing.Point(272, 118);
			this.ubAbruch.Name = "ubAbruch";
			this.ubAbruch.Size = new System.Drawing.Size(170, 28);
			this.ubAbruch.TabIndex = 30;
			this.ubAbruch.Text = "Verlassen";
			this.ubAbruch.Click += new System.EventHandler(this.ubAbruch_Click);
			// 
			// DlgGutachtenNummerAendern
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 190);
			this.Controls.Add(this.ubAbruch);
			this.Controls.Add(this.btGutachtenNummerAendern);
			this.Controls.Add(this.tbGutachtenNummerNeu);
			this.Controls.Add(this.tbGutachtenNummerAlt);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "DlgGutachtenNummerAendern";
			this.Text = "Gutachten Nummer manuell ändern";
			this.ResumeLayout(false);

		}

		private void btGutachtenNummerAendern_Click(object sender, System.EventArgs e)
		{
			// If the new number fails the character check, this handler returns without showing
			// any message of its own.
			if (GlobalFunction.CheckGutachtenNrSonderzeichen(tbGutachtenNummerNeu.Text,1))
			{
				// Empty fields are tested only after the character check, so an empty new number
				// is first passed to CheckGutachtenNrSonderzeichen.
				if (tbGutachtenNummerAlt.Text.Length > 0 && tbGutachtenNummerNeu.Text.Length > 0)
				{
					// A lookup error also yields false, so the user sees the error box and then
					// the "cannot be found" message below.
					bool IsAltGutachtenVorhanden	= IsGutachtenVorhanden(tbGutachtenNummerAlt.Text);
					if (IsAltGutachtenVorhanden)			// wenn das alte vorhanden ist
					{
						bool IsNeuGutachtenVorhanden	= IsGutachtenVorhanden(tbGutachtenNummerNeu.Text);
						if (IsNeuGutachtenVorhanden)		// ist das mit der neuen Gutachten Nummer
						{
							MessageBox.Show(String.Format("Gutachten mit der Nummer {0} besteht bereits",tbGutachtenNummerNeu.Text));
							return;
						}
						// The number of the report currently selected in the shared global state
						// cannot be renamed.
						if (GlobalData.GutachtenID == tbGutachtenNummerAlt.Text)
						{
							MessageBox.Show(String.Format("Die GutachtenNr darf nicht ausgewählt sein. Bitte vorher eine andere GutachtenNr anwählen !!!"));
							return;
						}
					
						// Directory.Move fails when the target folder already exists, so a folder
						// for the new number is refused before the user is asked to confirm.
						if (NewDirectorieVorhanden(tbGutachtenNummerNeu.Text))
						{
							MessageBox.Show(String.Format("Das Dokumentenverzeichnis für die Gutachtennr {0} gibt es bereits. Gutachten Nummer umbenennen nicht möglich !!!",tbGutachtenNummerNeu.Text));
							return;
						}
						// Sicherheitsabfrage ob Gutachten wirklich umbenannt werden soll
						DialogResult dlgResult = MessageBox.Show("Soll die Gutachtennummer wirklich geändert werden ? ", " V O R S I C H T",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
						if (dlgResult == DialogResult.Yes)
						{
							// The folder is checked again after the Yes answer, so a folder that
							// appeared while the question was open leads to the manual-delete hint
							// instead of a rename.
							if (!NewDirectorieVorhanden(tbGutachtenNummerNeu.Text))
							{
								// RenameGutachtenID reports its own success or errors, and the
								// dialog closes afterwards in either case.
								RenameGutachtenID(tbGutachtenNummerAlt.Text,tbGutachtenNummerNeu.Text);
								Close();
							}
							else
							{
								// This path is built the same way as in NewDirectorieVorhanden, so
								// the user sees the exact folder that blocks the rename.
								string strNewVerzeichnis	= DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(tbGutachtenNummerNeu.Text);
								MessageBox.Show(String.Format("Das Verzeichnis für die neue Gutachtennummer gibt es bereits. Bitte das Verzeichnis von Hand löschen oder eine andere Gutachtennummer wählen"));
								MessageBox.Show(String.Format("Folgendes Verzeichnis muss gelöscht werden = {0}", strNewVerzeichnis),"A c h t u n g");
							}
						}

					}
					else
					{
						MessageBox.Show("Die zu änderne Gutachtennummer kann nicht gefunden werden. Bitte den Wert überprüfen");
					}

				}
				else
				{
					MessageBox.Show("Bitte die zu änderne Gutachtennr und die neue Gutachtennr eingeben");
				}
			}

		}

		private void ubAbruch_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Gutachtennummer ändern
		/// </summary>
		private void RenameGutachtenID(string strOldID, string strNewID)
		{
			// zuerst einmal die Dokumente umbenennen
			if (DokumenteUmbenennen(strOldID,strNewID))
			{
				// Jetzt die Daten in der aktuellen Datenbank ändern
				string[] arrStrDatenbankId = new string[30];
				// zuerst das Array leeren
				for (int i = 0; i < arrStrDatenbankId.Length; i++)
					arrStrDatenbankId[i] = "";

				// Twenty-five table names fill slots 0 to 24. Slots 25 to 29 stay empty strings
				// and are skipped by the length test in the update loop. More than 30 names would
				// overflow the array.
				int		iIndex			= 0;
				arrStrDatenbankId[iIndex++]	= "AuftragsbestaetigungDaten";
				arrStrDatenbankId[iIndex++]	= "Auslagen";
				arrStrDatenbankId[iIndex++]	= "BildDaten";
				arrStrDatenbankId[iIndex++]	= "DatenFeststellungen";
				arrStrDatenbankId[iIndex++]	= "DatenOrtstermin";
				arrStrDatenbankId[iIndex++]	= "EinladungDaten";
				arrStrDatenbankId[iIndex++]	= "GrundUmladung";
				arrStrDatenbankId[iIndex++]	= "GutachtenAdressen";
				arrStrDatenbankId[iIndex++]	= "GutachtenGerichtsDaten";
				arrStrDatenbankId[iIndex++]	= "GutachtenIDs";
				arrStrDatenbankId[iIndex++]	= "GutachtenPrivatDaten";
				arrStrDatenbankId[iIndex++]	= "GutachtenUebersicht";
				arrStrDatenbankId[iIndex++]	= "GutachtenVersicherungDaten";
				arrStrDatenbankId[iIndex++]	= "GutachterFragen";
				arrStrDatenbankId[iIndex++]	= "LetzteAkte";
				arrStrDatenbankId[iIndex++]	= "KostenErhoehung";
				arrStrDatenbankId[iIndex++]	= "KostenVorschussBeantragen";
				arrStrDatenbankId[iIndex++]	= "KostenVorschussErhoehen";
				arrStrDatenbankId[iIndex++]	= "Notizen";
				arrStrDatenbankId[iIndex++]	= "RechnungGutachten";
				arrStrDatenbankId[iIndex++]	= "RechnungNachPositionen";
				arrStrDatenbankId[iIndex++]	= "RechnungsDaten";
				arrStrDatenbankId[iIndex++]	= "RechnungsNr";
				arrStrDatenbankId[iIndex++]	= "ZeitenAppointments";
				arrStrDatenbankId[iIndex++]	= "GerichtsAdressDaten";

				string			strSqlData		= "";
				try
				{

					// Every table update shares this one connection and transaction, so a rollback
					// also undoes rows already changed in earlier tables.
					OleDbConnection objConn					= new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
					objConn.Open();
					OleDbCommand objSQLCommand				= new OleDbCommand();
					objSQLCommand.Connection				= objConn;
					objSQLCommand.CommandType				= CommandType.Text;
					OleDbTransaction objTrans				= objConn.BeginTransaction();
					objSQLCommand.Transaction				= objTrans;

					// All tables are updated in one transaction. A failure in one table is shown
					// and logged, then the transaction is rolled back and the documents are
					// renamed back.
					for (int i = 0; i < arrStrDatenbankId.Length;i++)
					{
						if (arrStrDatenbankId[i] != null && arrStrDatenbankId[i].Length > 0)
						{
							strSqlData						= arrStrDatenbankId[i];
							try
							{
								// Only the table name is formatted into the text. Both numbers are
								// passed as OLE DB parameters, which bind by position, so the new
								// number must be added first for SET and the old one second for
								// WHERE. For example, old G17 and new G18 on Notizen sets G18
								// wherever G17 stood.
								objSQLCommand.CommandText	= String.Format("Update {0} Set GutachtenID = ? where GutachtenID = ?",
																arrStrDatenbankId[i]) ;
								// The same command object is reused for each table, and without
								// clearing, the parameter list would grow by two per table.
								objSQLCommand.Parameters.Clear();
								objSQLCommand.Parameters.AddWithValue("?", strNewID);
								objSQLCommand.Parameters.AddWithValue("?", strOldID);
								// A table with no row for the old number updates zero rows without
								// an error, so the rename continues.
								int	iNumRows				= objSQLCommand.ExecuteNonQuery();
							}
							catch (Exception errmess)
							{
								string strMeldung			= String.Format("Fehler beim Umbennen der Gutachtennummer in Tabelle = {0} Grund={1}",
																	strSqlData,
																	errmess.Message);
								MessageBox.Show(strMeldung);
								FendaRix.GlobalData.Logger.Logger.Debug(strMeldung);
								objTrans.Rollback();
								DokumenteUmbenennen(strNewID,strOldID);
								return;
							}
						}// if
					}// for
					// The commit is reached only when every nonempty table name ran without an
					// exception.
					objTrans.Commit();

				}
				catch (Exception errmess)
				{
					// Reached when opening the connection fails. In that case strSqlData is still
					// empty, the documents are renamed back, and no success message follows.
					string strMeldung						= String.Format("Fehler beim Umbennen der Gutachtennummer in Tabelle = {0} Grund={1}",
																strSqlData,
																errmess.Message);
					MessageBox.Show(strMeldung);
					FendaRix.GlobalData.Logger.Logger.Debug(strMeldung);
					DokumenteUmbenennen(strNewID,strOldID);
					return;
				}

				// This line runs only after the documents moved and the transaction committed,
				// because every failure path returns earlier.
				string				strOk				= String.Format("Die Gutachtennummer wurde von {0} nach {1} erfolgreich geändert",
															strOldID,
															strNewID);
				MessageBox.Show(strOk);

			}// if dokumente

		} // Ende Methode



		/// <summary>
		/// evtl eingetragene Dokumente im Verzeichnis umbenennen
		/// </summary>
		private bool DokumenteUmbenennen(string strOldID, string strNewID)
		{
			try
			{
				// The source folder is the document root plus the folder name for the old number.
				// The target is that path with every occurrence of the old number replaced by the
				// new one.
				string				strVerzeichnis	= DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(strOldID) ;
				string				strNewVerzeichnis = strVerzeichnis.Replace(strOldID,strNewID);
				// The folder is moved before the database is touched. If a later step fails, the
				// caller renames the folder back to the old number.
				Directory.Move(strVerzeichnis,strNewVerzeichnis);
				// Files are listed at the new location because the folder has already moved. Only
				// files directly inside are renamed, not those in subfolders.
				System.Array arrFiles				= Directory.GetFiles(strNewVerzeichnis);

				foreach (string strCurrentFile in arrFiles)
				{
					// For example, with old G17 and new G18, a file name G17_Bild.jpg becomes
					// G18_Bild.jpg.
					string	strNewFile	= strCurrentFile.Replace(strOldID,strNewID);
					File.Move(strCurrentFile,strNewFile);
				}
			}
			catch (Exception errmess)
			{
				// Any failure returns false, including a missing source folder, so a report
				// without a document folder cannot be renumbered. When this method is called to
				// undo a move, a failure is only reported.
				string				strMeldung		= String.Format("Fehler beim Umbennen der Dokumente   Grund={0}", errmess.Message);
				MessageBox.Show(strMeldung);
				FendaRix.GlobalData.Logger.Logger.Debug(strMeldung);
				return false;
			}
			return true;
		}// Ende Methode DokumenteUmbenennen


		/// <summary>
		/// Prüfen ob Gutachtennummer vorhanden ist
		/// </summary>
		private bool IsGutachtenVorhanden(string strOldID)
		{
			bool				bIsVorhanden	= false;

			try
			{
				// XPO FindObject returns a GutachtenIDs object with a matching GutachtenID, or
				// null when none matches. The caller passes both the old and the new number
				// through this parameter.
				GutachterDBV60.GutachtenIDs gi = (GutachterDBV60.GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenIDs), 
				new BinaryOperator("GutachtenID", strOldID));

				if (gi != null)
				{
					bIsVorhanden						= true;
				}
				else
				{
					bIsVorhanden						= false;
				}
			}
			catch(Exception errmess)
			{
				string	strMessage						= String.Format("Fehler beim suchen des Gutachtens  Grund={0}",errmess.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strMessage);
				System.Windows.Forms.MessageBox.Show(strMessage);

			}
			finally
			{
				// When DBCoseAfterUse is set, the default session is disconnected after every
				// lookup, whether or not it succeeded.
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
			}
			return bIsVorhanden;
		}


		/// <summary>
		/// Prüfen ob schon das neue Verzeichnis vorhanden ist
		/// </summary>
		private bool NewDirectorieVorhanden(string strNewGutachtenID)
		{
			// Only existence is tested, so an empty folder for the new number blocks the rename
			// just like a filled one.
			string			strVerzeichnis	= DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(strNewGutachtenID);
			if (System.IO.Directory.Exists(strVerzeichnis) == true) 
				return true;
			else
				return false;
		}


	}
}
