/*
 * Maps rows of the ZeitenAppointments table. Its name differs from the class by a trailing s, so
 * the Table attribute names it explicitly. Each row holds a binary AllProperties blob, start and
 * end times, a subject and an all-day flag, plus time-tracking fields. The columns from Taetigkeit
 * to Mitarbeiter share names and types with ZeitenErfassenDaten. Here, though, TotalStunden is
 * nullable.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("ZeitenAppointments")]
	public class ZeitenAppointment
	{
		#region Column
		/// <summary>
		/// Identity key that the database sets on insert.
		/// </summary>
		[PrimaryKey, Identity] public int AppointmentID { get; set; } // int(11)
		/// <summary>
		/// Maps a blob to a byte array; nothing in this class interprets the bytes.
		/// </summary>
		[Column, Nullable] public byte[] AllProperties { get; set; } // blob
		[Column, Nullable] public DateTime? StartDateTime { get; set; } // datetime
		[Column, Nullable] public DateTime? EndDateTime { get; set; } // datetime
		[Column, Nullable] public string Subject { get; set; } // varchar(255)
		/// <summary>
		/// Stored as a tinyint flag and mapped to bool.
		/// </summary>
		[Column, NotNull] public bool AllDayEvent { get; set; } // tinyint(4)
		[Column, Nullable] public string OwnerKey { get; set; } // varchar(255)
		[Column, Nullable] public string GutachtenID { get; set; } // varchar(255)
		/// <summary>
		/// Datum, Von and Bis are columns separate from StartDateTime and EndDateTime; this class
		/// does not link them.
		/// </summary>
		[Column, Nullable] public DateTime? Datum { get; set; } // datetime
		[Column, Nullable] public DateTime? Von { get; set; } // datetime
		[Column, Nullable] public DateTime? Bis { get; set; } // datetime
		[Column, Nullable] public double? TotalStunden { get; set; } // double
		[Column, Nullable] public string Taetigkeit { get; set; } // varchar(255)
		[Column, Nullable] public string Kommentar { get; set; } // varchar(255)
		/// <summary>
		/// Honorar is text, while Stundensatz and Gesamtkosten are doubles.
		/// </summary>
		[Column, Nullable] public string Honorar { get; set; } // varchar(255)
		[Column, Nullable] public double? Stundensatz { get; set; } // double
		[Column, Nullable] public double? Gesamtkosten { get; set; } // double
		[Column, Nullable] public string Status { get; set; } // varchar(255)
		[Column, Nullable] public string RechnungsNummer { get; set; } // varchar(255)
		[Column, Nullable] public string Mitarbeiter { get; set; } // varchar(255)
		#endregion
	}

}
