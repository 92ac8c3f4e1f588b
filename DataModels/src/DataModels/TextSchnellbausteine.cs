/*
 * Maps TextSchnellbausteine rows: a TextNr, Gruppe and KurzBeschreibung, with the body held in
 * Text.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("TextSchnellbausteine")]
	public class TextSchnellbausteine
	{
		#region Column
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string TextNr { get; set; } // varchar(255)
		[Column, Nullable] public string Gruppe { get; set; } // varchar(255)
		[Column, Nullable] public string KurzBeschreibung { get; set; } // varchar(255)
		/// <summary>
		/// Text maps to a text column rather than varchar(255), so it can hold longer content than
		/// the other fields.
		/// </summary>
		[Column, Nullable] public string Text { get; set; } // text
		#endregion
	}

}
