/*
 * Maps UltraWinGrid_Localization rows, each giving a Name its English and Deutsch strings.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("UltraWinGrid_Localization")]
	public class UltraWinGrid_Localization
	{
		#region Column
		/// <summary>
		/// Identity key that the database assigns on insert.
		/// </summary>
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string Name { get; set; } // varchar(255)
		[Column, Nullable] public string English { get; set; } // varchar(255)
		[Column, Nullable] public string Deutsch { get; set; } // varchar(255)
		#endregion
	}

}
