using System;
using LinqToDB.Mapping;


namespace DataModels
{
	/// <summary>
	/// Invoice header per report. Every amount is stored as text, so sums, VAT and remaining
	/// balances must be parsed and formatted by the caller.
	/// </summary>
	[Table("RechnungsDaten")]
	public class RechnungsDaten
	{
		#region Column
		[PrimaryKey, Identity] public int IDD { get; set; } // int(11)
		[Column, Nullable] public string GutachtenID { get; set; } // varchar(255)
		[Column, Nullable] public string RechnungsNr { get; set; } // varchar(255)
		[Column, Nullable] public string RechnungsTyp { get; set; } // varchar(255)
		[Column, Nullable] public string Sache { get; set; } // varchar(255)
		[Column, Nullable] public string Zeichen { get; set; } // varchar(255)
		[Column, Nullable] public string Nettobetrag { get; set; } // varchar(255)
		[Column, Nullable] public string MwSt { get; set; } // varchar(255)
		[Column, Nullable] public string Bruttobetrag { get; set; } // varchar(255)
		[Column, Nullable] public string ZahlungseingangBetragNetto { get; set; } // varchar(255)
		[Column, Nullable] public string ZahlungseingangBetragMwst { get; set; } // varchar(255)
		[Column, Nullable] public string ZahlungseingangBetragBrutto { get; set; } // varchar(255)
		[Column, Nullable] public string RestbetragNetto { get; set; } // varchar(255)
		[Column, Nullable] public string RestbetragMwst { get; set; } // varchar(255)
		[Column, Nullable] public string RestbetragBrutto { get; set; } // varchar(255)
		[Column, Nullable] public DateTime? RechnungsDatum { get; set; } // datetime
		[Column, Nullable] public DateTime? ZahlungseingangDatum { get; set; } // datetime
		/// <summary>
		/// Mapped as a regular column, so linq2db writes this flag
		/// on inserts and updates.
		/// </summary>
		[Column, NotNull] public bool Bezahlt { get; set; } // tinyint(3) unsigned
		[Column, Nullable] public string Vorschuss { get; set; } // varchar(255)
		#endregion
	}

}
