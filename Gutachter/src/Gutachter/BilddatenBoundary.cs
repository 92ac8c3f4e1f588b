/*
 * Reads and writes the picture records of the current report through the XPO default session, and
 * through direct OleDb commands for deletes and distinct queries. Most lookups combine
 * GutachtenID, an optional Bildname or BildNummer, and ObjectName. An empty ObjectName drops that
 * condition, so the call spans all objects of the report. Writes run only when
 * GlobalData.DBReadOnlyModus is off; otherwise a message box appears instead of the save or
 * delete. The XPO methods disconnect the shared default session in their finally blocks when
 * GlobalData.DBCoseAfterUse is set, so callers cannot rely on it staying connected between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;
using Gutachter;
using Infragistics.Win.UltraWinListView;

namespace Gutachter {
	/// <summary>
	/// Holds no state of its own. Some methods take the report id as a parameter, while others read
	/// GlobalData.GutachtenID.
	/// </summary>
	public class BilddatenBoundary {
		public BilddatenBoundary() {
		}
		/// <summary>
		/// Matches the record by GutachtenID, by the file name shown in picCtrl.Dateiname and
		/// optionally by ObjectName. It then copies the control's number and active checkbox onto
		/// that record. It saves only when one of the two differs, so an unchanged control causes
		/// no write. A missing record does nothing. A Bildnummer text that is not an integer makes
		/// Convert.ToInt32 throw, which ends in the error message box.
		/// </summary>
		public void SavePictureCtrlInfo(string GutachtenID, string ObjectName, PictureCtrl picCtrl) {
			Bilddaten bilddaten = null;
			string strBildname = picCtrl.Dateiname.Text;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID, BinaryOperatorType.Equal));
				groupOp.Operands.Add(new BinaryOperator("Bildname", strBildname, BinaryOperatorType.Equal));
				if (ObjectName.Length > 0)
					groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				bilddaten = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
				if (bilddaten != null) {
					int iValue = Convert.ToInt32(picCtrl.Bildnummer.Text);
					if (iValue != bilddaten.BildNummer || picCtrl.cbActiv.Checked != bilddaten.Aktiv) {
						bilddaten.BildNummer = iValue;
						bilddaten.Aktiv = picCtrl.cbActiv.Checked;
						if (!FendaRix.GlobalData.DBReadOnlyModus) {
							bilddaten.Save();
						}else {
							MessageBox.Show("Datenbank ist im Nur-Lesemode");
							}
						}
					}
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler SaveBilddatenChecked  Grund = {0}", ex.Message);
				MessageBox.Show(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
      }
		/// <summary>
		/// Static lookup of a picture by its number within the current report. It returns null when
		/// nothing matches, and also when the query throws, after showing the error. With an empty
		/// ObjectName the number is matched across all objects of the report.
		/// </summary>
		public static Bilddaten GetBildNummer(int iBildnummer, string ObjectName) {
			Bilddaten bilddaten = null;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("BildNummer", iBildnummer, BinaryOperatorType.Equal));
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
				if (ObjectName.Length > 0)
					groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				bilddaten = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler GetBilddaten  Grund = {0}", ex.Message);
				MessageBox.Show(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
		    return bilddaten;
			}
		/// <summary>
		/// Looks a picture up by file name within the current report. BilderInDBEintragen uses it
		/// to detect files that are already registered; a null result there leads to a new record.
		/// Errors are logged and shown, and also yield null.
		/// </summary>
		public Bilddaten GetBilddaten(string strItemname, string ObjectName) {
			Bilddaten bilddaten = null;
		    try {
		        GroupOperator groupOp = new GroupOperator();
		        groupOp.Operands.Add(new BinaryOperator("Bildname", strItemname, BinaryOperatorType.Equal));
		        groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
		        if(ObjectName.Length>0)
		          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
					bilddaten = (Bilddaten) Session.DefaultSession.FindObject(typeof (Bilddaten), groupOp);
					}
		    catch (Exception ex) {
		        string msg = string.Format("Fehler GetBilddaten  Grund = {0}", ex.Message);
		        FendaRix.GlobalData.Logger.Logger.Debug(msg);
		        MessageBox.Show(msg);
		        }
				finally {
					if (GlobalData.DBCoseAfterUse)
						Session.DefaultSession.Disconnect();
					}
		    return bilddaten;
		    }
		/// <summary>
		/// Sets the description of the matching picture and saves it; no match means no change. The
		/// report id comes from the parameter, not from GlobalData.
		/// </summary>
		public void SaveBilddatenBeschreibung(string GutachtenID, string ObjectName, string strItemname, string strBeschreibung) {
			Bilddaten bilddaten = null;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID, BinaryOperatorType.Equal));
				groupOp.Operands.Add(new BinaryOperator("Bildname", strItemname, BinaryOperatorType.Equal));
				if (ObjectName.Length > 0)
					groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				bilddaten = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
				if (bilddaten != null) {
					bilddaten.Beschreibung = strBeschreibung;
					if (!FendaRix.GlobalData.DBReadOnlyModus) {
						bilddaten.Save();
					}
					else {
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler SaveBilddatenBeschreibung  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
			}
		/// <summary>
		/// Same lookup as SaveBilddatenBeschreibung, but writes the Aktiv flag. It saves even when
		/// the flag already had that value.
		/// </summary>
		public void SaveBilddatenChecked(string GutachtenID, string ObjectName, string strItemname, bool bChecked) {
			Bilddaten bilddaten = null;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID, BinaryOperatorType.Equal));
				groupOp.Operands.Add(new BinaryOperator("Bildname", strItemname, BinaryOperatorType.Equal));
				if (ObjectName.Length > 0)
					groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				bilddaten = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
				if (bilddaten != null) {
					bilddaten.Aktiv = bChecked;
					if (!FendaRix.GlobalData.DBReadOnlyModus) {
					bilddaten.Save();
					}
					else {
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler SaveBilddatenChecked  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
			}
	    /// <summary>
	    /// Rebuilds the list view from the current report's pictures, ordered by BildNummer. Each
	    /// record gets one row whose check box mirrors Aktiv. The list is cleared first, so after
	    /// an error it may stay empty or only partly filled.
	    /// </summary>
	    public void ListViewFuellen(UltraListView listView, string ObjectName) {
		    try {
				listView.Items.Clear();
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
			  if (ObjectName.Length > 0)
				  groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Session.DefaultSession, typeof(Bilddaten), groupOp);
				xpCol.Sorting.AddRange(new SortProperty("BildNummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
				// iSumAktiv is shown before it is incremented, and it grows only on active
				// pictures, so an inactive row repeats the number of the next active one. Example:
				// active, inactive, active give 1, 2, 2, and iSumAktiv ends at 3.
				int iSumAktiv = 1;
				foreach (Bilddaten item in xpCol) {
				  UltraListViewItem lvItem = new UltraListViewItem(null, new UltraListViewSubItem[] {
				    new UltraListViewSubItem(iSumAktiv, null),
				    new UltraListViewSubItem(item.Bildname, null),
				    }, null);
				  if (item.Aktiv) {
				    lvItem.CheckState = CheckState.Checked;
				    iSumAktiv++;
				    }
				  else {
				    lvItem.CheckState = CheckState.Unchecked;
				    }
				  listView.Items.Add(lvItem);
				  }
		      }
		    catch (Exception ex) {
		        string msg = string.Format("Fehler beim Einlesen der Bilder Grund = {0}", ex.Message);
		        FendaRix.GlobalData.Logger.Logger.Debug(msg);
		        MessageBox.Show(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
		    }
	  /// <summary>
	  /// Sets or clears Aktiv on every picture of the current report, or of one object, and saves
	  /// each one. In read-only mode the message box appears once per record. The IDD sort only
	  /// fixes the order of the updates.
	  /// </summary>
	  public void BilddatenCheckMarkeSetzen(bool bSet, string ObjectName) {
	    try {
	        GroupOperator groupOp = new GroupOperator();
	        groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
	        if (ObjectName.Length > 0)
	          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Session.DefaultSession, typeof(Bilddaten), groupOp);
				xpCol.Sorting.AddRange(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (Bilddaten item in xpCol) {
	            if (bSet)
	                item.Aktiv = true;
	            else
	                item.Aktiv = false;
					if (!FendaRix.GlobalData.DBReadOnlyModus) {
					item.Save();
					}
					else {
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
			}
	    catch (Exception ex) {
	        string msg = string.Format("Fehler beim setzen der Marke Grund = {0}", ex.Message);
	        FendaRix.GlobalData.Logger.Logger.Debug(msg);
	        MessageBox.Show(msg);
			}
		finally {
			if (GlobalData.DBCoseAfterUse)
				Session.DefaultSession.Disconnect();
			}
		}
	  /// <summary>
	  /// Counts the records with Aktiv true for the given report and optional object. It returns 0
	  /// if the query throws.
	  /// </summary>
	  public int GetAnzahlAktiverBilder(string GutachtenID, string ObjectName) {
	    int iRet = 0;
	    try {
	      bool bAktiv = true;
	        GroupOperator groupOp = new GroupOperator();
	        groupOp.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID, BinaryOperatorType.Equal));
	        groupOp.Operands.Add(new BinaryOperator("Aktiv", bAktiv, BinaryOperatorType.Equal));
	        if (ObjectName.Length > 0)
	          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Session.DefaultSession, typeof(Bilddaten), groupOp);
				iRet = xpCol.Count;
	      }
	    catch (Exception ex) {
	      string msg = string.Format("Fehler SaveBilddatenBeschreibung  Grund = {0}", ex.Message);
	      FendaRix.GlobalData.Logger.Logger.Debug(msg);
	      MessageBox.Show(msg);
				}
	    finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
			return iRet;
	    }
		/// <summary>
		/// Registers image files from arr for the current report. Only names ending in .jpg, .jpeg,
		/// .png or .bmp, in any letter case, are taken. The path is dropped, so the record holds
		/// only the file name. Files whose name is already registered for this report and object
		/// are skipped and consume no number.
		/// </summary>
		public void BilderInDBEintragen(Array arr, bool bVorhandeneBilderLoeschen, string ObjectName) {
			int iBildNr = 1;
			// With deletion, all records of the object are removed first, or of the whole report
			// if ObjectName is empty, and numbering starts at 1.
			if (bVorhandeneBilderLoeschen) {
				DeleteBilderInDB(ObjectName);
				}
			else {
				// The count of existing records sets the start. For example, with three records
				// stored, the first new file gets number 4.
				iBildNr = AnzahlBilderInDerDB(GlobalData.GutachtenID, ObjectName);
				iBildNr++; //zu den bearbeiteten dazu nummerieren
			}
			// The foreach casts each element to string, so an element of any other type throws
			// InvalidCastException, which this method does not catch.
			foreach (string dateiId in arr) {
				string fileName = Path.GetFileName(dateiId);
				string extension = Path.GetExtension(fileName).ToLower();
				if (extension == ".jpg" ||
				    extension == ".png" ||
				    extension == ".bmp" ||
				    extension == ".jpeg") {
					Bilddaten bilddaten = GetBilddaten(fileName, ObjectName);
					if (bilddaten == null) {
						// New records start active with an empty description. iBildNr advances
						// only here, so the added files get consecutive numbers.
						Bilddaten bild = new Bilddaten();
						bild.GutachtenID = GlobalData.GutachtenID;
						bild.BildNummer = iBildNr++;
						bild.ObjectName = ObjectName;
						bild.Bildname = fileName;
						bild.Beschreibung = "";
						bild.Aktiv = true;
						if (!FendaRix.GlobalData.DBReadOnlyModus)
						{
						bild.Save();
						}
						else
						{
							MessageBox.Show("Datenbank ist im Nur-Lesemode");
						}
					}
				}
				// Yields briefly and lets the UI thread process pending window messages between
				// files, so the form keeps responding during long imports.
				Thread.Sleep(1);
				Application.DoEvents();
				}
			}
		/// <summary>
		/// This delete does not renumber anything; in read-only mode nothing is deleted. The
		/// connection stays open if the command throws.
		/// </summary>
		public void DeleteBilderInDB(string ObjectName) {
			try {
				int iRet = 0;
				OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
				conn.Open();
				OleDbCommand cmd = new OleDbCommand();
				cmd.Connection = conn;
				cmd.CommandType = CommandType.Text;
				// OleDb binds the positional ? placeholders by the order in which parameters are
				// added, not by their names. Both branches add them in placeholder order. A null
				// report id is sent as an empty string.
				if (ObjectName.Length > 0) {
					cmd.CommandText = "Delete from Bilddaten where GutachtenID = ? AND ObjectName = ?";
					cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
					cmd.Parameters.AddWithValue("@ObjectName", ObjectName);
					}
				else {
					cmd.CommandText = "Delete from Bilddaten where GutachtenID = ?";
					cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
					}
				if (!FendaRix.GlobalData.DBReadOnlyModus)
					iRet = cmd.ExecuteNonQuery();
				else
					MessageBox.Show("Datenbank ist im Nur-Lesemode");
				conn.Close();
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler beim löschen der Bilder  Grund= {0} ", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
				}
			}
		/// <summary>
		/// Deletes one picture by file name for the current report. If a row was actually removed,
		/// it renumbers the remaining pictures so that BildNummer runs 1..n again. In read-only
		/// mode iRet stays 0, so no renumbering happens either.
		/// </summary>
		public void DeleteBild(string strBild, string ObjectName) {
		  try {
		    int iRet = 0;
		    OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
		    conn.Open();
		    OleDbCommand cmd = new OleDbCommand();
		    cmd.Connection = conn;
		    cmd.CommandType = CommandType.Text;
		    // As in DeleteBilderInDB, the parameters are added in the order of the ? placeholders,
		    // because OleDb ignores their names.
		    if (ObjectName.Length > 0) {
		      cmd.CommandText = "Delete from Bilddaten where GutachtenID = ? AND Bildname = ? AND ObjectName = ?";
		      cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
		      cmd.Parameters.AddWithValue("@Bildname", strBild ?? string.Empty);
		      cmd.Parameters.AddWithValue("@ObjectName", ObjectName);
		      }
		    else {
		      cmd.CommandText = "Delete from Bilddaten where GutachtenID = ? AND Bildname = ?";
		      cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
		      cmd.Parameters.AddWithValue("@Bildname", strBild ?? string.Empty);
		      }
		    if (!FendaRix.GlobalData.DBReadOnlyModus)
		      iRet = cmd.ExecuteNonQuery();
		    else
		      MessageBox.Show("Datenbank ist im Nur-Lesemode");
		    conn.Close();
		    // Renumbering is skipped for an empty report id and when the delete matched no row.
		    if (GlobalData.GutachtenID.Length > 0 && iRet > 0)
					BilderNeuNummerieren(GlobalData.GutachtenID, ObjectName);
		    }
		  catch (Exception ex) {
		    string msg = string.Format("Fehler beim löschen der Bilder  Grund= {0} ", ex.Message);
		    FendaRix.GlobalData.Logger.Logger.Debug(msg);
		    MessageBox.Show(msg);
		    }
		  }
		/// <summary>
		/// Counts all pictures of a report, optionally limited to one object; the sort has no
		/// effect on the count. Errors are only logged and give 0, which BilderInDBEintragen then
		/// turns into a start number of 1.
		/// </summary>
		public int AnzahlBilderInDerDB(string strGutachtenID, string ObjectName) {
			int iRet = 0;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				if (ObjectName.Length > 0)
					groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Session.DefaultSession, typeof(Bilddaten), groupOp);
				xpCol.Sorting.AddRange(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
				iRet = xpCol.Count;
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler beim Lesen Anzahl Bilder in der DB    Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
			return iRet;
			}
		/// <summary>
		/// Counts every picture of the report regardless of ObjectName. GetObjecte and
		/// IsObjecteMitLeerenObjecten use it to return early. Errors are logged and give 0, which
		/// makes those callers report no objects.
		/// </summary>
		public static  int GesamtAnzahlBilderInDerDB(string strGutachtenID) {
			int iRet = 0;
			try {
				GroupOperator groupOp = new GroupOperator();
				groupOp.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Session.DefaultSession, typeof(Bilddaten), groupOp);
				xpCol.Sorting.AddRange(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
				iRet = xpCol.Count;
				}
			catch (Exception ex) {
				string msg = string.Format("Fehler beim Lesen GesamtAnzahlBilderInDerDB    Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				}
			finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
			return iRet;
		  }
	  /// <summary>
	  /// Swaps Aktiv and Beschreibung between the records named strBildname1 and strBildname2.
	  /// Their Bildname and BildNummer stay where they are.
	  /// </summary>
	  public void TauscheDBInhalt(string ObjectName, bool bPlusTausch, string strBildname1, string strBildname2) {
			Bilddaten bd1 = null;
	    Bilddaten bd2 = null;
	    try {
	        GroupOperator groupOp = new GroupOperator();
	        // As the other lookups, scoped to the current report: another report's picture may
	        // have the same name.
	        groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
	        groupOp.Operands.Add(new BinaryOperator("Bildname", strBildname1, BinaryOperatorType.Equal));
	        if (ObjectName.Length > 0)
	          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
					bd1 = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
	      }
	    catch (Exception ex) {
	      string msg = string.Format("Fehler TauschDBInhalt Lade Bild1  Grund = {0}", ex.Message);
	      FendaRix.GlobalData.Logger.Logger.Debug(msg);
	      MessageBox.Show(msg);
	      }
		finally {
			if (GlobalData.DBCoseAfterUse)
				Session.DefaultSession.Disconnect();
			}
		// The second lookup has its own try block, so a failure while loading the first record
		// does not stop the second from being loaded.
		try {
        GroupOperator groupOp = new GroupOperator();
        groupOp.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
        groupOp.Operands.Add(new BinaryOperator("Bildname", strBildname2, BinaryOperatorType.Equal));
        if (ObjectName.Length > 0)
          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				bd2 = (Bilddaten)Session.DefaultSession.FindObject(typeof(Bilddaten), groupOp);
			}
	    catch (Exception ex) {
	      string msg = string.Format("Fehler TauschDBInhalt Lade Bild2  Grund = {0}", ex.Message);
	      FendaRix.GlobalData.Logger.Logger.Debug(msg);
	      MessageBox.Show(msg);
	      }
		finally {
			if (GlobalData.DBCoseAfterUse)
				Session.DefaultSession.Disconnect();
			}
		// hier die Bilder tauschen im DB-Eintrag
		bool b1aktiv = bd1.Aktiv;
		string strBeschreibung1 = bd1.Beschreibung;
		bool b2aktiv = bd2.Aktiv;
		string strBeschreibung2 = bd2.Beschreibung;
		// The original values were copied to locals first, because bd1 is overwritten before bd2
		// takes its values. If bd2.Save throws, bd1 has already been saved.
		try {
		  bd1.Aktiv = b2aktiv;
		  bd1.Beschreibung = strBeschreibung2;
		  bd2.Aktiv = b1aktiv;
		  bd2.Beschreibung = strBeschreibung1;
			if (!FendaRix.GlobalData.DBReadOnlyModus) {
				bd1.Save();
				bd2.Save();
				}
			else {
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
		catch (Exception ex) {
		  string msg = string.Format("Fehler TauschDBInhalt Tausche Bilder Grund = {0}", ex.Message);
		  FendaRix.GlobalData.Logger.Logger.Debug(msg);
		  MessageBox.Show(msg);
		  }
		}
		/// <summary>
		/// Renumbers the pictures of a report, optionally one object, to 1..n in their current
		/// BildNummer order. It uses a new Session connected with the default session's connection
		/// string. Example: numbers 1, 3, 4 become 1, 2, 3. In read-only mode the new numbers are
		/// set on the loaded objects but not saved, and a message appears for each record.
		/// </summary>
		public void BilderNeuNummerieren(string strGutachtenID, string ObjectName) {
		  try {
				Session Thread_Session = new Session();
				Thread_Session.ConnectionString = Session.DefaultSession.ConnectionString;
				Thread_Session.Connect();
				GroupOperator groupOp = new GroupOperator();
	        groupOp.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
	        if (ObjectName.Length > 0)
	          groupOp.Operands.Add(new BinaryOperator("ObjectName", ObjectName, BinaryOperatorType.Equal));
				XPCollection xpCol = new XPCollection(Thread_Session, typeof(Bilddaten), groupOp);
				xpCol.Sorting.AddRange(new SortProperty("BildNummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
				int iNew = 1;
				foreach (Bilddaten bd in xpCol) {
				  Console.WriteLine("Filename = {0}", bd.Bildname);
				  bd.BildNummer = iNew++;
					if (!FendaRix.GlobalData.DBReadOnlyModus) {
						bd.Save();
					}
					else {
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				// Only this separate session is disconnected here; the finally block handles the
				// default session as the other methods do.
				Thread_Session.Disconnect();
			}
		  catch (Exception ex) {
				string msg = string.Format("Fehler beim Lesen Anzahl Bilder in der DB    Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				}
		  finally {
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
				}
		  }
		/// <summary>
		/// Lists the distinct non-empty ObjectName values of the current report's pictures. It
		/// returns null when the report has no pictures at all. It returns an empty list when the
		/// pictures have no object names or when the query fails, so callers see two different
		/// empty results.
		/// </summary>
		public static List<string> GetObjecte() {
			if (GesamtAnzahlBilderInDerDB(GlobalData.GutachtenID) == 0)
				return null;
			List<string> lstRet = new List<string>();
			try {
				OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
				conn.Open();
				DataSet ds = new DataSet();
				string strSql = "Select DISTINCT ObjectName from Bilddaten where GutachtenID = ?";
				OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSql, conn);
				dataAdapter.SelectCommand.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
				dataAdapter.Fill(ds, "Bilddaten");
				foreach (DataRow row in ds.Tables[0].Rows) {
					// A database NULL becomes an empty string through DBNull.ToString, so it is
					// skipped like an empty name.
					string strObjName = row[0].ToString();
					if (strObjName.Length > 0)
						lstRet.Add(strObjName);
					}
				conn.Close();
					}
				catch (Exception e) {
					MessageBox.Show(string.Format("Fehler DlgPlatzhalter Grund = {0}", e.Message));
				}
			return lstRet;
			}
		/// <summary>
		/// Reports whether any picture of the current report has an empty or NULL ObjectName. It
		/// returns false for a report without pictures and when the query fails.
		/// </summary>
		public static bool IsObjecteMitLeerenObjecten() {
			int iChecker = 0;
			if (GesamtAnzahlBilderInDerDB(GlobalData.GutachtenID) == 0)
				return false;
			try {
				OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
				conn.Open();
				DataSet ds = new DataSet();
				string strSql = "Select * from Bilddaten where GutachtenID = ?";
				OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSql, conn);
				dataAdapter.SelectCommand.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID ?? string.Empty);
				// Fill returns the number of rows it added; zero returns false before the rows are
				// scanned.
				int i= dataAdapter.Fill(ds, "Bilddaten");
				if(i is 0)
					return false;
				foreach (DataRow row in ds.Tables[0].Rows) {
					string strObjName = row["ObjectName"].ToString();
					if (strObjName.Length == 0) {
						iChecker++;
						// One empty name is enough for a true result, so the scan stops at the
						// first one found.
						break;
					}
				}
				conn.Close();
				}
			catch (Exception e) {
				MessageBox.Show(string.Format("Fehler DlgPlatzhalter Grund = {0}", e.Message));
			}
			if(iChecker > 0)
				return true;
			else
				return false;
			}
		}
  }
