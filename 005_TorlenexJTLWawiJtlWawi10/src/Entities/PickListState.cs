/*
 * Entity recording one status entry for a pick list, with an optional user, timestamp and nullable
 * status value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PickListState
		: EfBaseEntity
		, IPickListState
	{
		public int PicklisteStatusId { get; set; }
		public int PicklisteId { get; set; }
		public Int32? BenutzerId { get; set; }
		public DateTime? Zeitstempel { get; set; }
		public NPickListState? Status { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
