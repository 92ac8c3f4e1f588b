/*
 * Maps TaetigkeitenRechnungsGruppe rows, giving each RechnungGruppe its RechnungsText and
 * JVEG_RechnungsPosition.
 */
using System;
using LinqToDB.Mapping;


namespace DataModels
{
	[Table("TaetigkeitenRechnungsGruppe")]
	public class TaetigkeitenRechnungsGruppe
	{
		#region Column
		/// <summary>
		/// Unlike in Taetigkeiten, Sortierung here is not an identity, so the caller sets it; it
		/// may be null.
		/// </summary>
		[PrimaryKey, Nullable] public int? Sortierung { get; set; } // int(11)
		[Column, Nullable] public string RechnungGruppe { get; set; } // varchar(255)
		[Column, Nullable] public string RechnungsText { get; set; } // varchar(255)
		[Column, Nullable] public int? JVEG_RechnungsPosition { get; set; } // int(11)
		#endregion
	}

}
