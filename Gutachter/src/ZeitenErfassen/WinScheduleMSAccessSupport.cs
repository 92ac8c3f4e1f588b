/*
 * Builds OleDb data adapters for the calendar's owner and appointment tables, deriving INSERT,
 * UPDATE and DELETE statements from a column list whose first entry is the key. Both adapter
 * properties go through ErstelleAdapter with a select template and table name, and each adapter is
 * created on first access and then reused. The SQL Server variant inherits all of this unchanged.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace ZeitenErfassen
{
	/// <summary>
	/// Kalenderdaten (Mitarbeiter und Termine) über OleDb aus der Programmdatenbank
	/// (GlobalData.ConnectionStringDBv2OleDb): je Tabelle ein Adapter mit Select, Insert, Update
	/// und Delete, der Schlüssel ist die erste Spalte.
	/// </summary>
	public class WinScheduleMSAccessSupport : WinScheduleDatabaseSupportBase
	{
		/// <summary>
		/// Order matters: the first entry is the key used in the WHERE clauses of update and
		/// delete.
		/// </summary>
		private static readonly string[] OwnerSpalten = { "OwnerKey", "Name", "Visible", "AllProperties" };

		/// <summary>
		/// AppointmentID comes first and is passed as an identity key, so inserts leave it out.
		/// </summary>
		private static readonly string[] AppointmentSpalten = { "AppointmentID", "AllProperties", "StartDateTime", "EndDateTime", "Subject", "AllDayEvent",
			"OwnerKey", "GutachtenID", "Datum", "Von", "Bis", "TotalStunden", "Taetigkeit", "Kommentar", "Honorar", "Stundensatz", "Gesamtkosten",
			"Status", "RechnungsNummer", "Mitarbeiter" };

		protected override string ConnectionString
		{
			get { return Gutachter.GlobalData.ConnectionStringDBv2OleDb; }
		}

		protected override OleDbDataAdapter DataAdapterForOwners
		{
			get
			{
				if (_oleDbDataAdapterForOwners == null)
					_oleDbDataAdapterForOwners = ErstelleAdapter(SELECT_OWNERS_TEMPLATE, OWNERS_TABLE_NAME, OwnerSpalten, false);
				return _oleDbDataAdapterForOwners;
			}
		}

		protected override OleDbDataAdapter DataAdapterForAppointments
		{
			get
			{
				if (_oleDbDataAdapterForAppointments == null)
					_oleDbDataAdapterForAppointments = ErstelleAdapter(SELECT_APPOINTMENTS_TEMPLATE, APPOINTMENTS_TABLE_NAME, AppointmentSpalten, true);
				return _oleDbDataAdapterForAppointments;
			}
		}

		/// <summary>
		/// The key is the first column; an identity key is left out of the insert.
		/// </summary>
		private OleDbDataAdapter ErstelleAdapter(string selectVorlage, string tabelle, string[] spalten, bool identitaet)
		{
			string schluessel = spalten[0];
			// Only identity tables drop the key from the insert, while updates always set every
			// column except the key; for owners that is four inserted columns and three updated
			// ones.
			string[] einfuegen = identitaet ? spalten.Skip(1).ToArray() : spalten;
			string[] aendern = spalten.Skip(1).ToArray();
			var adapter = new OleDbDataAdapter(string.Format(selectVorlage, tabelle), Connection);

			// Each column gets one positional "?" in list order, because OleDb binds parameters by
			// position; owners give "INSERT INTO table (OwnerKey, Name, Visible, AllProperties)
			// VALUES (?, ?, ?, ?)".
			adapter.InsertCommand = new OleDbCommand(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tabelle,
				string.Join(", ", einfuegen), string.Join(", ", einfuegen.Select(s => "?"))), Connection);
			foreach (string s in einfuegen) adapter.InsertCommand.Parameters.Add(Parameter(s));

			adapter.UpdateCommand = new OleDbCommand(string.Format("UPDATE {0} SET {1} WHERE {2} = ?", tabelle,
				string.Join(", ", aendern.Select(s => s + " = ?")), schluessel), Connection);
			foreach (string s in aendern) adapter.UpdateCommand.Parameters.Add(Parameter(s));
			// The key parameter is added last to match the final "?" in WHERE, and it reads the
			// row's original value so that a changed key still finds the stored row.
			adapter.UpdateCommand.Parameters.Add(Parameter(schluessel, DataRowVersion.Original));

			adapter.DeleteCommand = new OleDbCommand(string.Format("DELETE FROM {0} WHERE {1} = ?", tabelle, schluessel), Connection);
			adapter.DeleteCommand.Parameters.Add(Parameter(schluessel, DataRowVersion.Original));
			return adapter;
		}

		/// <summary>
		/// The default Current version makes inserted and updated columns take the row's edited
		/// values.
		/// </summary>
		private static OleDbParameter Parameter(string spalte, DataRowVersion version = DataRowVersion.Current)
		{
			return new OleDbParameter { ParameterName = spalte, SourceColumn = spalte, SourceVersion = version };
		}
	}

	/// <summary>
	/// Kalenderdaten auf dem SQL Server: dieselben Befehle, die Verbindung nennt den Server
	/// (GlobalData.ConnectionStringDBv2OleDb für DbTyp "1").
	/// </summary>
	public class WinScheduleMSSQLServerSupport : WinScheduleMSAccessSupport
	{
	}
}
