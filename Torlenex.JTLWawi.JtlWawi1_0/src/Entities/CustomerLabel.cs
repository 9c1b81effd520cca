/*
 * Link entity pairing a KundeId with a LabelId, plus a Rowversion byte array; it carries no other
 * data.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerLabel : EfBaseEntity, ICustomerLabel, ICreateableEntity, IEntity, ISupportFeatures<IEntity> {
		public int KundeId { get; set; }
		public int LabelId { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
