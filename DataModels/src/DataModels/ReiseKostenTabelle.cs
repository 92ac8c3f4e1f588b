/*
 * Maps ReiseKostenTabelle rows, each an optional Nummer with a Text and a Reisekosten value.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("ReiseKostenTabelle")]
	public class ReiseKostenTabelle
	{
		#region Column
		[PrimaryKey, Identity] public int ID { get; set; } // int(11)
		[Column, Nullable] public int? Nummer { get; set; } // int(11)
		[Column, Nullable] public string Text { get; set; } // varchar(255)
		/// <summary>
		/// Reisekosten is stored as text, not as a number.
		/// </summary>
		[Column, Nullable] public string Reisekosten { get; set; } // varchar(255)
		#endregion
	}

}
