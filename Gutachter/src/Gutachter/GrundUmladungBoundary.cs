/*
 * Reads and writes two text fields, an extra invitation text and a reason text, on the
 * GrundUmladung record keyed by a report ID and an invitation number. Each setter looks the record
 * up by those two fields, then updates it or creates a new one, and saves only when the database
 * is not read-only. Each getter returns the stored field, or an empty string if there is no
 * record. All methods share Session.DefaultSession, report errors through the logger and a message
 * box instead of throwing, and may disconnect the session afterwards.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;
using GutachterDBV60;

namespace Gutachter
{
	public class GrundUmladungBoundary 
	{
		public GrundUmladungBoundary()
		{
		}

		/// <summary>
		/// This is an upsert: an existing record with this report ID and invitation number gets its
		/// extra text replaced, and otherwise a new record is built with the same key. In read-only
		/// mode nothing is saved and the user is told so.
		/// </summary>
		public static void SetDataEinladungsTextZusatz(string strGutachtenID, int EinladungNr, string EinladungsZusatzText)
		{

			try
			{
				// A GroupOperator created without a type joins its operands with AND, so both key
				// fields must match.
				GroupOperator criteria = new GroupOperator();

				criteria.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				criteria.Operands.Add(new BinaryOperator("LadungsNr", EinladungNr, BinaryOperatorType.Equal));

				// FindObject yields one matching object or null; if several records share the key,
				// only one of them is touched.
				GrundUmladung grundUmladung = (GrundUmladung)Session.DefaultSession.FindObject(typeof(GrundUmladung), criteria);

				if (grundUmladung != null)
				{
					grundUmladung.GutachtenID = strGutachtenID;
					grundUmladung.LadungsNr = EinladungNr;
					grundUmladung.EinladungsTextZusatz = EinladungsZusatzText;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						grundUmladung.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				else
				{
					// No record exists yet for this key, so a new one is created carrying the key
					// and the text.
					grundUmladung = new GrundUmladung();
					grundUmladung.GutachtenID = strGutachtenID;
					grundUmladung.LadungsNr = EinladungNr;
					grundUmladung.EinladungsTextZusatz = EinladungsZusatzText;

					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						grundUmladung?.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
			}
			catch (Exception ex)
			{
				string strDaten = string.Format("Fehler in GrundUmladungDaten:SetData Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strDaten);
				MessageBox.Show(strDaten);
			}

			finally
			{
				// The disconnect runs whether the save succeeded, failed or was refused for
				// read-only mode.
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		/// <summary>
		/// Returns the stored extra text, or an empty string when no record exists or the lookup
		/// fails; a null stored value is passed through unchanged.
		/// </summary>
		public static string GetDataEinladungsTextZusatz(string strGutachtenID, int EinladungNr)
		{
			string strEinladungsZusatzText;
			strEinladungsZusatzText = "";

			try
			{
				GroupOperator criteria = new GroupOperator();

				criteria.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				criteria.Operands.Add(new BinaryOperator("LadungsNr", EinladungNr, BinaryOperatorType.Equal));

				GrundUmladung grundUmladung = (GrundUmladung)Session.DefaultSession.FindObject(typeof(GrundUmladung), criteria);

				if (grundUmladung != null)
				{
					strEinladungsZusatzText = grundUmladung.EinladungsTextZusatz;
				}
			}
			catch (Exception ex)
			{
				string strDaten = string.Format("Fehler in GrundUmladungDaten:SetData Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strDaten);
				MessageBox.Show(strDaten);
			}

			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			return strEinladungsZusatzText;
		}

		/// <summary>
		/// Same upsert as SetDataEinladungsTextZusatz, applied to GrundUmladung_; the extra
		/// invitation text of an existing record is left as it is.
		/// </summary>
		public static void SetDataGrundUmladung(string strGutachtenID, int EinladungNr, string GrundUmladung)
		{

			try
			{
				GroupOperator criteria = new GroupOperator();

				criteria.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				criteria.Operands.Add(new BinaryOperator("LadungsNr", EinladungNr, BinaryOperatorType.Equal));

				GutachterDBV60.GrundUmladung grundUmladung = (GutachterDBV60.GrundUmladung)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GrundUmladung), criteria);

				if (grundUmladung != null)
				{
					grundUmladung.GutachtenID = strGutachtenID;
					grundUmladung.LadungsNr = EinladungNr;
					grundUmladung.GrundUmladung_ = GrundUmladung;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						grundUmladung.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
				else
				{
					grundUmladung = new GutachterDBV60.GrundUmladung();
					grundUmladung.GutachtenID = strGutachtenID;
					grundUmladung.LadungsNr = EinladungNr;
					grundUmladung.GrundUmladung_ = GrundUmladung;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						grundUmladung.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
				}
			}
			catch (Exception ex)
			{
				string strDaten = string.Format("Fehler in GrundUmladungDaten:SetData Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strDaten);
				MessageBox.Show(strDaten);
			}

			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		/// <summary>
		/// Mirrors GetDataEinladungsTextZusatz for GrundUmladung_ and returns an empty string when
		/// there is no record or an error occurred.
		/// </summary>
		public static string GetDataGrundUmladung(string strGutachtenID, int EinladungNr)
		{
			string strGrundUmladung;
			strGrundUmladung = "";

			try
			{
				GroupOperator criteria = new GroupOperator();

				criteria.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
				criteria.Operands.Add(new BinaryOperator("LadungsNr", EinladungNr, BinaryOperatorType.Equal));

				GrundUmladung grundUmladung = (GrundUmladung)Session.DefaultSession.FindObject(typeof(GrundUmladung), criteria);

				if (grundUmladung != null)
				{
					strGrundUmladung = grundUmladung.GrundUmladung_;
				}
			}
			catch (Exception ex)
			{
				string strDaten = string.Format("Fehler in GrundUmladungDaten:SetData Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strDaten);
				MessageBox.Show(strDaten);
			}

			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			return strGrundUmladung;
		}
	}
}
