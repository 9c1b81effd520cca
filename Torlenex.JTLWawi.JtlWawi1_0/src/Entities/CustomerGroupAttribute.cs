/*
 * Entity holding one Name/Value string pair for the group given by KundenGruppenId, reachable also
 * through the EfCustomerGroup navigation KundenGruppe.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerGroupAttribute : EfBaseEntity, IKundenGruppenAttribute, IEntity, ISupportFeatures<IEntity> {
		[JtlPkGenerated("tKundenGruppeAttribute")]
		public int KundenGruppenAttributeId { get; set; }
		public int KundenGruppenId { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
		public byte[] Rowversion { get; set; }
		/// <summary>
		/// NotMapped keeps EF from mapping this explicit interface member; it returns the
		/// KundenGruppe navigation typed as IKundenGruppe, so it yields whatever that navigation
		/// holds, null included.
		/// </summary>
		[NotMapped]
		IKundenGruppe IKundenGruppenAttribute.KundenGruppe => KundenGruppe;

		public virtual EfCustomerGroup KundenGruppe { get; set; }
	}
}
