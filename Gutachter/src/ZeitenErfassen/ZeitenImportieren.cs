/*
 * Turns every stored performance record into a calendar appointment and also writes it, with an
 * hourly rate and billing status, into a times table. The constructor maps the owner class onto a
 * table named per terminal and keeps the name and key of its first owner. StartConvert uses those
 * two fields on every record. For each record, StartConvert builds start and end times and adds
 * the appointment to the calendar. It then saves the calendar through the database support and
 * reads back the key of the saved row. Finally it inserts the times row using the rate from
 * LoadRGDaten.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.Xpo.DB;
using GutachterDBV60;
using DevExpress.Xpo.Metadata;
using Infragistics.Win.UltraWinSchedule;
using DevExpress.Data.Filtering;

namespace ZeitenErfassen
{
	public class ZeitenImportieren
	{
		private XPClassInfo classInfo;

		private string strName;
		private string strNameKuerzel;

		public ZeitenImportieren()
		{
			this.classInfo = null;
			try
			{
			// Create a Session instance.
				Session session = new Session();
			// Store a ConnectionString as a variable.
				session.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;
			// Connect to a database.
				session.Connect();

				// Suffixes the terminal number, so terminal 3 reads from table "Owners3".
				string strTableName = string.Format("Owners{0}", Gutachter.GlobalData.TerminalNo);

				// Adding a PersistentAttribute to the class metadata maps the owner type onto that
				// table before the collection below is loaded.
				this.classInfo = session.GetClassInfo<Owners>();
				this.classInfo.AddAttribute(new PersistentAttribute(strTableName));

				XPCollection ownersList = new XPCollection(session, typeof(Owners));

				// Only the first owner is used; an empty table throws here and the catch below
				// leaves both fields unset.
				Owners owner1 = ownersList[0] as Owners;

				this.strName = owner1.Name;
				this.strNameKuerzel = owner1.OwnerKey;
			}
			catch (Exception e)
			{
				MessageBox.Show(string.Format("Fehler beim Lesen derMitarbeiterParameter in LoadRowDatas Grund={0}", e.Message));
				return;
			}
			finally
			{
				// Runs after success and after the early return in the catch; the default session
				// is disconnected only when the global flag is set.
				if (Gutachter.GlobalData.DBCoseAfterUse)
					DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}

		}

		public void StartConvert(UltraCalendarInfo calenderInfo, WinScheduleDatabaseSupportBase databaseSupport)
		{
			XPCollection<LeistungsNachweisDaten> allLeistungsNachweiseList = new XPCollection<GutachterDBV60.LeistungsNachweisDaten>();

			int inserted = 0;
			try
			{			
				foreach (GutachterDBV60.LeistungsNachweisDaten allLeistungsNachweise in allLeistungsNachweiseList)
				{
					Double hoheRateProStundePerGA = 1.0;
					hoheRateProStundePerGA = LoadRGDaten(allLeistungsNachweise.GutachtenID);


					//Create a new appointment and set its properties.
					string strArt = allLeistungsNachweise.Leistung;
					string strKommentar = allLeistungsNachweise.Kommentar;
					// Keeps only the calendar date at midnight, so the times added below start
					// from 00:00.
					DateTime vonDatum = new DateTime(allLeistungsNachweise.Datum.Year, allLeistungsNachweise.Datum.Month, allLeistungsNachweise.Datum.Day);
					DateTime fromDateTime = vonDatum;
					Double hours;
					// Von and Bis are read as two hour digits at positions 0–1 and two minute
					// digits at 3–4. For example, "08:30" becomes the date plus 8 h plus 30 min. A
					// failed parse adds 0, and a string shorter than five characters throws.
					double.TryParse(allLeistungsNachweise.Von.Substring(0, 2), out hours);
					fromDateTime = fromDateTime + TimeSpan.FromHours(hours);
					double minutes;
					double.TryParse(allLeistungsNachweise.Von.Substring(3, 2), out minutes);
					fromDateTime = fromDateTime + TimeSpan.FromMinutes(minutes);
					// The end time uses the same date, so an end earlier than the start yields a
					// negative duration.
					DateTime toDateTime = vonDatum;
					double.TryParse(allLeistungsNachweise.Bis.Substring(0, 2), out hours);
					toDateTime = toDateTime + TimeSpan.FromHours(hours);
					double.TryParse(allLeistungsNachweise.Bis.Substring(3, 2), out minutes);
					toDateTime = toDateTime + TimeSpan.FromMinutes(minutes);

					Appointment app1 = new Appointment(fromDateTime, toDateTime);
					app1.Subject = strArt;
					app1.Location = allLeistungsNachweise.GutachtenID;
					app1.OwnerKey = this.strNameKuerzel;
					app1.Description = strKommentar;

					//Add the new appointment to the calendar.
					calenderInfo.Appointments.Add(app1);
					// Saving the calendar fills the bound row, whose first column is then taken as
					// the key passed on as intVergabe.
					databaseSupport.UpdateAppointmentsTable();

					// Insert the zeiten Appointment into table
					DataRowView myRowView = (DataRowView)app1.BindingListObject;

					int intVergabe = (int)myRowView.Row.ItemArray[0];
					// For 08:30 to 10:00 at a rate of 80, this gives 1.5 h and an amount of 120.
					TimeSpan tsDifferenz = toDateTime - fromDateTime;
					double hours1 = tsDifferenz.TotalHours;
					double dHoheRate = hours1 * hoheRateProStundePerGA;
					string abrechnen = "";
					string rechnungsNummer = "";
					// The invoice number is passed only for billed records; otherwise it stays
					// empty.
					if (allLeistungsNachweise.Abgerechnet)
					{
						abrechnen = AbrechnungsStatus.Abgerechnet.ToString();
						rechnungsNummer = allLeistungsNachweise.RechnungsNummer;
					}
					else
					{
						abrechnen = AbrechnungsStatus.Abrechnen.ToString();
					}
					LeistungenZeitenBoundary.InsertZeitenAppointmentsFromLeistungsNachweis(intVergabe, allLeistungsNachweise.GutachtenID, fromDateTime, toDateTime, hours1, strArt, strKommentar, hoheRateProStundePerGA, dHoheRate, abrechnen, strName, rechnungsNummer, "");

					inserted++;
				}
			}
			catch (Exception error)
			{
				// Any exception ends the loop, while rows already inserted stay, and the count
				// below still reports them.
				MessageBox.Show("Error = " + error.Message);
			}
			MessageBox.Show(string.Format("Es wurden {0} Sätze übernommen ", inserted));


		}

		/// <summary>
		/// Picks the hourly rate by report type, returning 0 when no type matches, no record is
		/// found or a rate string does not parse. Court reports use a numeric field; private and
		/// insurance rates are parsed from text.
		/// </summary>
		internal static Double LoadRGDaten(string strGutachtenID)
		{
			Gutachter.GutachtenIDManager myGutachtenIDManager = new Gutachter.GutachtenIDManager();
			Gutachter.GutachtenTyp gutachtenTyp = myGutachtenIDManager.GetGutachtenTyp(strGutachtenID);
			Double hoheRateProStundePerGA = 0.0;
			try
			{
				if ((gutachtenTyp == Gutachter.GutachtenTyp.Gerichtlich))
				{
					GutachtenGerichtsDaten myGerichtsGutachtenDaten = (GutachtenGerichtsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenGerichtsDaten), new BinaryOperator("GutachtenID", strGutachtenID));
					if (myGerichtsGutachtenDaten != null)
					{
						hoheRateProStundePerGA = myGerichtsGutachtenDaten.HonorarKosten;
					}
				}

				if ((gutachtenTyp == Gutachter.GutachtenTyp.PrivatMuendlich) || (gutachtenTyp == Gutachter.GutachtenTyp.PrivatSchriftlich))
				{
					GutachtenPrivatDaten myPrivatGutachtenDaten = (GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten), new BinaryOperator("GutachtenID", strGutachtenID));
					if (myPrivatGutachtenDaten != null)
					{
						Double.TryParse(myPrivatGutachtenDaten.Stundensatz, out hoheRateProStundePerGA);
					}
				}

				if (gutachtenTyp == Gutachter.GutachtenTyp.Versicherung)
				{
					// A group with one operand filters the same as that single comparison.
					GroupOperator myOperator1 = new GroupOperator();
					myOperator1.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
					GutachtenVersicherungDaten myVersicherungsGutachtenDaten = (GutachtenVersicherungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenVersicherungDaten), myOperator1);
					if (myVersicherungsGutachtenDaten != null)
					{
						Double.TryParse(myVersicherungsGutachtenDaten.KostenStunde, out hoheRateProStundePerGA);
					}
				}

			}
			finally
			{
				// Because StartConvert calls this for each record, the flag can disconnect the
				// default session once per record.
				if (Gutachter.GlobalData.DBCoseAfterUse)
					DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}

			return hoheRateProStundePerGA;
		}


	}

}
