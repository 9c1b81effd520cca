/*
 * Entity for a pick list header: warehouse, template, current status, timestamps and optional
 * supplier or contact references. It carries only data and has no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PickList
		: EfBaseEntity
		, IPickList
	{
		public int PicklisteId { get; set; }
		public Int32? WarenLagerId { get; set; }
		public Int32? PicklistenVorlageId { get; set; }
		/// <summary>
		/// The nullable Status enum sits next to PicklisteStatusId and PicklisteStatusAngelegtId;
		/// nothing here keeps them in step.
		/// </summary>
		public NPickListState? Status { get; set; }
		public Int32? PicklisteStatusId { get; set; }
		public Int32? PicklisteStatusAngelegtId { get; set; }
		public DateTime? Gedruckt { get; set; }
		public Int32? SessionId { get; set; }
		public Int32? LieferantId { get; set; }
		public Int32? AnsprechpartnerId { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
