/*
 * Maps Textbaustein rows, each pairing a ComboWert with a Text.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("Textbaustein")]
	public class Textbaustein
	{
		#region Column
		/// <summary>
		/// Nummer, not ID, is the identity key; ID is a separate nullable column.
		/// </summary>
		[PrimaryKey, Identity] public int Nummer { get; set; } // int(11)
		[Column, Nullable] public int? ID { get; set; } // int(11)
		[Column, Nullable] public string ComboWert { get; set; } // varchar(255)
		[Column, Nullable] public string Text { get; set; } // varchar(255)
		#endregion
	}

}
