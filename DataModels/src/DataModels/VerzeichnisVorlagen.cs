/*
 * Maps VerzeichnisVorlagen rows, each holding a directory path in VerzeichnisPathVorlagen, tagged
 * with a nullable int Typ.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("VerzeichnisVorlagen")]
	public class VerzeichnisVorlagen
	{
		#region Column
		[PrimaryKey, Identity] public int ID { get; set; } // int(11)
		[Column, Nullable] public int? Typ { get; set; } // int(11)
		[Column, Nullable] public string VerzeichnisPathVorlagen { get; set; } // varchar(255)
		#endregion
	}

}
