/*
 * Entity holding one value for a KundeId and AttributId pair, spread over four typed columns
 * (string, int, decimal, DateTime) that may each be null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class CustomerOwnField : EfBaseEntity, ICustomerOwnField, ICreateableEntity, IEntity, ISupportFeatures<IEntity>
	{
		public int KundeEigenesFeldId { get; set; }
		public int KundeId { get; set; }
		public int AttributId { get; set; }
		public string WertVarchar { get; set; }
		public int? WertInt { get; set; }
		public decimal? WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }
		/// <summary>
		/// The Attribut navigation is virtual, which EF needs if it is to lazy-load it through a
		/// proxy.
		/// </summary>
		public virtual Attribut Attribut { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
