/*
 * Entity for one language version of a print text, keyed by KundenDrucktextId and SprachId, with
 * five text fields (RechnungsText, AuftragsText, AngebotsText, GutschriftText, LieferscheinText).
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerPrintTextLanguage : EfBaseEntity, IKundenDrucktextSprache, ILanguageEntity, IEntity,
		ISupportFeatures<IEntity>, ICreateableEntity {
		public int KundenDrucktextId { get; set; }
		public int SprachId { get; set; }
		public string RechnungsText { get; set; }
		public string AuftragsText { get; set; }
		public string AngebotsText { get; set; }
		public string GutschriftText { get; set; }
		public string LieferscheinText { get; set; }
		public byte[] Rowversion { get; set; }
		/// <summary>
		/// NotMapped explicit ILanguageEntity member returning the Sprache navigation as
		/// ISpracheUsed; CustomerPrintText.GetDefaultLanguage reads Sprache.Standard through the
		/// concrete property instead.
		/// </summary>
		[NotMapped]
		ISpracheUsed ILanguageEntity.Sprache => Sprache;

		public virtual EfLanguage Sprache { get; set; }
	}
}
