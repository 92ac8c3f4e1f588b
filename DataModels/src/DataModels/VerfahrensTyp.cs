/*
 * Maps VerfahrensTyp rows, pairing a TypNr, held as text, with its TypText.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("VerfahrensTyp")]
	public class VerfahrensTyp
	{
		#region Column
		/// <summary>
		/// Identity key that the database assigns.
		/// </summary>
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string TypNr { get; set; } // varchar(255)
		[Column, Nullable] public string TypText { get; set; } // varchar(255)
		#endregion
	}

}
