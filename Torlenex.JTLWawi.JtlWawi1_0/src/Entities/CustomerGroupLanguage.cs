/*
 * Entity holding a Name for the pair KundenGruppenId and SprachId, with an EfLanguage navigation
 * Sprache.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerGroupLanguage : EfBaseEntity, IKundenGruppenSprache, ILanguageEntity, IEntity, ISupportFeatures<IEntity>, ICreateableEntity {
		public int KundenGruppenId { get; set; }
		public int SprachId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }
		/// <summary>
		/// NotMapped explicit ILanguageEntity member that returns the Sprache navigation as
		/// ISpracheUsed, so it shows whatever Sprache currently holds, null included.
		/// </summary>
		[NotMapped]
		ISpracheUsed ILanguageEntity.Sprache => Sprache;

		public virtual EfLanguage Sprache { get; set; }
	}
}
