/*
 * Maps TextbausteinV2 rows, which file each Textbaustein and its Text under a Hauptgruppe, Gruppe
 * and Untergruppe.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("TextbausteinV2")]
	public class TextbausteinV2
	{
		#region Column
		/// <summary>
		/// As in Textbaustein, Nummer is the identity key and ID is an ordinary nullable column.
		/// </summary>
		[PrimaryKey, Identity] public int Nummer { get; set; } // int(11)
		[Column, Nullable] public int? ID { get; set; } // int(11)
		[Column, Nullable] public string Hauptgruppe { get; set; } // varchar(255)
		[Column, Nullable] public string Gruppe { get; set; } // varchar(255)
		[Column, Nullable] public string Untergruppe { get; set; } // varchar(255)
		[Column, Nullable] public string Textbaustein { get; set; } // varchar(255)
		/// <summary>
		/// Unlike TextSchnellbausteine.Text, this column is varchar(255).
		/// </summary>
		[Column, Nullable] public string Text { get; set; } // varchar(255)
		#endregion
	}

}
