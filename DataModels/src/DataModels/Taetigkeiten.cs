/*
 * Maps Taetigkeiten rows, each a Taetigkeit with its RechnungGruppe and GebuehrenNummer.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("Taetigkeiten")]
	public class Taetigkeiten
	{
		#region Column
		/// <summary>
		/// Sortierung is the identity key, so the database assigns its value on insert rather than
		/// the caller.
		/// </summary>
		[PrimaryKey, Identity] public int Sortierung { get; set; } // int(11)
		[Column, Nullable] public string RechnungGruppe { get; set; } // varchar(255)
		[Column, Nullable] public string Taetigkeit { get; set; } // varchar(255)
		[Column, Nullable] public string GebuehrenNummer { get; set; } // varchar(255)
		#endregion
	}

}
