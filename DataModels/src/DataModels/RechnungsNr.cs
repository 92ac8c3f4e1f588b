/*
 * Maps RechnungsNr rows, each pairing a numeric Nummer and Jahr with a GutachtenID and a text
 * RechnungsNummer.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("RechnungsNr")]
	public class RechnungsNr
	{
		#region Column
		/// <summary>
		/// Identity key that the database generates on insert.
		/// </summary>
		[PrimaryKey, Identity] public int ID { get; set; } // int(11)
		/// <summary>
		/// Nummer and Jahr are nullable, so a row may lack either value.
		/// </summary>
		[Column, Nullable] public int? Nummer { get; set; } // int(11)
		[Column, Nullable] public int? Jahr { get; set; } // int(11)
		[Column, Nullable] public string GutachtenID { get; set; } // varchar(255)
		[Column, Nullable] public string RechnungsNummer { get; set; } // varchar(255)
		#endregion
	}

}
