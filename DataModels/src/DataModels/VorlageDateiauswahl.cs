/*
 * Maps VorlageDateiauswahl rows, which tie a Dateiname to a TerminalNr, GutachtenTyp and Funktion,
 * all stored as text.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("VorlageDateiauswahl")]
	public class VorlageDateiauswahl
	{
		#region Column
		/// <summary>
		/// Identity key that the database assigns on insert.
		/// </summary>
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string TerminalNr { get; set; } // varchar(255)
		[Column, Nullable] public string GutachtenTyp { get; set; } // varchar(255)
		[Column, Nullable] public string Funktion { get; set; } // varchar(255)
		[Column, Nullable] public string Dateiname { get; set; } // varchar(255)
		#endregion
	}

}
