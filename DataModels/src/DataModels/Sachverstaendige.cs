/*
 * Maps the Sachverstaendige table, using fully qualified linq2db attributes.
 */
using System;
using LinqToDB;



namespace DataModels
{
	[LinqToDB.Mapping.Table("Sachverstaendige")]
	public class Sachverstaendige
	{
		#region Column
		/// <summary>
		/// This key has no Identity, so the caller must set IDD; because it is int?, an unset key
		/// is null.
		/// </summary>
		[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.Nullable] public int? IDD { get; set; } // int(11)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string Sachverstaendiger { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string KuerzelSachverstaendiger { get; set; } // varchar(255)
		#endregion
	}
}
