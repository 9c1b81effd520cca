/*
 * Entity for one history entry of a KundeId: a non-nullable VorgangId, optional AuftragId, KeyId
 * and BenutzerId, an Erstellt timestamp, three string and two decimal value slots, and a
 * HistorieId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerHistory : EfBaseEntity, ICustomerHistory, ICreateableEntity, IEntity, ISupportFeatures<IEntity> {
		public int KundeId { get; set; }
		public int? AuftragId { get; set; }
		public int VorgangId { get; set; }
		public int? KeyId { get; set; }
		public string Value1S { get; set; }
		public string Value2S { get; set; }
		public string Value3S { get; set; }
		/// <summary>
		/// Erstellt is a non-nullable DateTime, so a value never set stays DateTime.MinValue.
		/// </summary>
		public DateTime Erstellt { get; set; }
		public int? BenutzerId { get; set; }
		public decimal? Value1D { get; set; }
		public decimal? Value2D { get; set; }
		public byte[] Rowversion { get; set; }
		public int HistorieId { get; set; }
	}
}
