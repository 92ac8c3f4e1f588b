/*
 * Maps RolleParameter rows, each linking a Typ and a Rolle to a nullable AdresseNr.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("RolleParameter")]
	public class RolleParameter
	{
		#region Column
		/// <summary>
		/// Identity key that the database assigns on insert.
		/// </summary>
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string Typ { get; set; } // varchar(255)
		[Column, Nullable] public int? AdresseNr { get; set; } // int(11)
		[Column, Nullable] public string Rolle { get; set; } // varchar(255)
		#endregion
	}

}
