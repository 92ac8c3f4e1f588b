/*
 * Maps rows of the RechnungNachPositionenVorlage table for linq2db. Each row holds one position's
 * fields under a VorlageName, all stored as text.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("RechnungNachPositionenVorlage")]
	public class RechnungNachPositionenVorlage
	{
		#region Column
		/// <summary>
		/// Identity key: linq2db leaves it out of inserts and the database assigns it.
		/// </summary>
		[PrimaryKey, Identity] public int ID { get; set; } // int(11)
		[Column, Nullable] public string VorlageName { get; set; } // varchar(255)
		[Column, Nullable] public string Position { get; set; } // varchar(255)
		/// <summary>
		/// Menge and Preis are strings, so any arithmetic has to parse them first.
		/// </summary>
		[Column, Nullable] public string Menge { get; set; } // varchar(255)
		[Column, Nullable] public string Einheit { get; set; } // varchar(255)
		[Column, Nullable] public string Arbeitsgang { get; set; } // varchar(255)
		[Column, Nullable] public string Preis { get; set; } // varchar(255)
		#endregion
	}

}
