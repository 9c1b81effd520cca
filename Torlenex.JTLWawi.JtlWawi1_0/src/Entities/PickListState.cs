/*
 * Records one status entry of a pick list, with its state, user and time. PickList.PicklisteStatus
 * references the current entry, and PickList.Bearbeiter reads its BenutzerId.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// tPicklisteStatus
	public class PickListState : EfBaseEntity, IPickListState
	{
        public int PicklisteStatusId { get; set; }

		public int PicklisteId { get; set; }

		public int? BenutzerId { get; set; }

		public DateTime? Zeitstempel { get; set; }

		public NPickListState? Status { get; set; }

		public byte[] Rowversion { get; set; }        
	}
}
