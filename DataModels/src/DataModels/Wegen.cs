/*
 * Maps the Wegen table, using fully qualified linq2db attributes because only the LinqToDB
 * namespace is imported.
 */
using System;
using LinqToDB;



namespace DataModels
{
	[LinqToDB.Mapping.Table("Wegen")]
	public class Wegen
	{
		#region Column
		/// <summary>
		/// This key has no Identity, so the caller supplies IDD; because it is nullable, an unset
		/// key is null.
		/// </summary>
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.Nullable] public System.Nullable<int> IDD { get; set; } // int(11)
		/// <summary>
		/// C# forbids a member named like its class, so the property is renamed and mapped to the
		/// Wegen column by name.
		/// </summary>
		[LinqToDB.Mapping.Column("Wegen"), LinqToDB.Mapping.Nullable] public string Wegen_Column { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string KuerzelWegen { get; set; } // varchar(255)
		#endregion
	}

}
