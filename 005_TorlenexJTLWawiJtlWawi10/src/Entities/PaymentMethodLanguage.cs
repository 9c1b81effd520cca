/*
 * Entity holding one payment method's name and print strings for one language, keyed by
 * ZahlungsArtId and SprachId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PaymentMethodLanguage
		: EfBaseEntity
		, IZahlungsArtSprache
		, ILanguageEntity
		, ICreateableEntity
	{
		public int ZahlungsArtId { get; set; }
		public int SprachId { get; set; }
		public string Name { get; set; }
		public string PrtString { get; set; }
		public string PrtStringVor { get; set; }
		public byte[] Rowversion { get; set; }


		/// <summary>
		/// Read-only through the interface; it returns the mapped parent PaymentMethod.
		/// </summary>
		[NotMapped]
		IZahlungsArt IZahlungsArtSprache.ZahlungsArt
		{
			get { return ZahlungsArt; }
		}

		public virtual PaymentMethod ZahlungsArt { get; set; }

		/// <summary>
		/// Exposes the mapped EfLanguage as ISpracheUsed; PaymentMethod.GetDefaultLanguage reads
		/// its Standard flag through this navigation.
		/// </summary>
		[NotMapped]
		ISpracheUsed ILanguageEntity.Sprache
		{
			get { return Sprache; }
		}

		public virtual EfLanguage Sprache { get; set; }
	}
}
