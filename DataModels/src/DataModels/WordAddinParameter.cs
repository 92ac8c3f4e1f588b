/*
 * Maps WordAddinParameter rows, each a ParameterWert with a Kommentar, both varchar(256).
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("WordAddinParameter")]
	public class WordAddinParameter
	{
		#region Column
		/// <summary>
		/// ParameterID is the identity key, which the database generates on insert.
		/// </summary>
		[PrimaryKey, Identity] public int ParameterID { get; set; } // int(11)
		[Column, Nullable] public string ParameterWert { get; set; } // varchar(256)
		[Column, Nullable] public string Kommentar { get; set; } // varchar(256)
		#endregion
	}

}
