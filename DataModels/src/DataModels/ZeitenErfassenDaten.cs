/*
 * Maps ZeitenErfassenDaten rows, which record for a GutachtenNr a start and end time, hours,
 * activity, rate, cost and billing state. No column is an identity, so the caller provides the key
 * and every value on insert. The attributes are fully qualified because only the LinqToDB
 * namespace is imported.
 */
using System;
using LinqToDB;



namespace DataModels
{
	[LinqToDB.Mapping.Table("ZeitenErfassenDaten")]
	public class ZeitenErfassenDaten
	{
		#region Column
		/// <summary>
		/// This key has no Identity, so it must be set before insert; because it is nullable, an
		/// unset key is null.
		/// </summary>
		[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.Nullable] public int? AppointmentId { get; set; } // int(11)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string GutachtenNr { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public DateTime? StartZeit { get; set; } // datetime
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public DateTime? EndZeit { get; set; } // datetime
		/// <summary>
		/// Mapped as a regular column, so linq2db writes the supplied value when
		/// inserting.
		/// </summary>
		[LinqToDB.Mapping.Column] public double TotalStunden { get; set; } // double
		/// <summary>
		/// From here on, the columns match ZeitenAppointment's by name and type.
		/// </summary>
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Taetigkeit { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Kommentar { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Honorar { get; set; } // varchar(255)
		/// <summary>
		/// Stundensatz and Gesamtkosten stay nullable, while TotalStunden above is a plain double
		/// that holds 0 if left unset.
		/// </summary>
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public double? Stundensatz { get; set; } // double
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public double? Gesamtkosten { get; set; } // double
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Status { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string RechnungsNummer { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Mitarbeiter { get; set; } // varchar(255)
		#endregion
	}

}
