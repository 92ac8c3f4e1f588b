/*
 * Maps the Sachbearbeiter table. The mapping attributes are fully qualified because only LinqToDB
 * is imported, not LinqToDB.Mapping.
 */
using System;
using LinqToDB;



namespace DataModels
{
	[LinqToDB.Mapping.Table("Sachbearbeiter")]
	public class Sachbearbeiter
	{
		#region Column
		/// <summary>
		/// This key has no Identity, so the caller supplies IDD on insert; because it is nullable,
		/// an unset key is null.
		/// </summary>
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.Nullable] public System.Nullable<int> IDD { get; set; } // int(11)
		/// <summary>
		/// C# forbids a member named like its class, so the property is renamed and mapped to the
		/// Sachbearbeiter column by name.
		/// </summary>
		[LinqToDB.Mapping.Column("Sachbearbeiter"), LinqToDB.Mapping.Nullable] public string Sachbearbeiter_Column { get; set; } // varchar(255)
		[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable] public string KuerzelSachbearbeiter { get; set; } // varchar(255)
		#endregion
	}

}
