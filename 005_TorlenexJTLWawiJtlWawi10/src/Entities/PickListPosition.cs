/*
 * Entity for one pick list line, linking a pick list to quantity, storage place, article and order
 * position. The constructor starts a new line with zero delivery-note position, order id and
 * priority.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PickListPosition
		: EfBaseEntity
		, IPickListPosition
	{
		public int PicklistePosId { get; set; }
		public int PicklisteId { get; set; }
		public Int32? WarenLagerId { get; set; }
		public Int32? WarenLagerEingangId { get; set; }
		public decimal Anzahl { get; set; }
		/// <summary>
		/// BestellPosId may be null, while BestellungId and LieferscheinPosId are plain ints that
		/// start at 0 rather than null.
		/// </summary>
		public Int32? BestellPosId { get; set; }
		public Int32? PicklistePosStatusId { get; set; }
		public Int32? ArtikelId { get; set; }
		public Int32? WarenlagerPlatzId { get; set; }
		public Int32? PicklistePos_UrsprungId { get; set; }
		public int LieferscheinPosId { get; set; }
		public int BestellungId { get; set; }
		public int PickPrio { get; set; }
		public NPickListPosState? Status { get; set; }
		public Int32? AnsprechpartnerId { get; set; }
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public PickListPosition()
		{
			// int fields already default to 0, so these three assignments only state the start
			// values explicitly.
			LieferscheinPosId = 0;
			BestellungId = 0;
			PickPrio = 0;
		}
	}
}
