/*
 * Maps TextbausteinGruppen rows, each a nullable Number with its Gruppentext.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("TextbausteinGruppen")]
	public class TextbausteinGruppen
	{
		#region Column
		/// <summary>
		/// Identity key that the database fills in.
		/// </summary>
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public int? Number { get; set; } // int(11)
		[Column, Nullable] public string Gruppentext { get; set; } // varchar(255)
		#endregion
	}

}
