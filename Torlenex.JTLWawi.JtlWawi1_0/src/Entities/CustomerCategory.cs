/*
 * Entity behind IKundenKategorie holding an int KundenKategorieId, a Name and a Rowversion byte
 * array, with the key tagged JtlPkGenerated for tKundenKategorie.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerCategory : EfBaseEntity, IKundenKategorie, IEntity, ISupportFeatures<IEntity>, ICreateableEntity {
		[JtlPkGenerated("tKundenKategorie")]
		public int KundenKategorieId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
