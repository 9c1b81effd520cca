/*
 * Entity recording one status entry for a pick list line, with an optional user and timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PickListPositionState
		: EfBaseEntity
		, IPickListPositionState
	{
		public int PicklistePosStatusId { get; set; }
		/// <summary>
		/// Plain int, so every status row must name a pick list line.
		/// </summary>
		public int PicklistePosId { get; set; }
		public Int32? BenutzerId { get; set; }
		public DateTime? Zeitstempel { get; set; }
		public NPickListPosState? Status { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
