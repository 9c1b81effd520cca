using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V102000.CashTuning;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tZahlungsart
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class PaymentMethod : EfBaseEntity, IZahlungsArt100000, IZahlungsArt102000, IMultiLanguage<IZahlungsArtSprache>
	{
		public PaymentMethod()
		{
			Prioritaet = 0;
			MahnwesenAktiv = false;
			MatchingOptionen = 0;
			IstStandard = false;
			Aktiv = true;
			VoucherEinloesungens = new HashSet<VoucherEinloesungen>();
			Vouchers = new HashSet<Voucher>();
		}

		[JtlPkGenerated("tZahlungsart")]
		public int ZahlungsArtId { get; set; }
		public string Name { get; set; }
		public string PrtString { get; set; }
		public bool Lastschrift { get; set; }
		public string PrtStringVor { get; set; }
		public string PaymentOption { get; set; }
		public string Konto { get; set; }
		public bool AusliefernVorZahlung { get; set; }
		public byte Prioritaet { get; set; }
		public bool MahnwesenAktiv { get; set; }
		public decimal? SkontoWert { get; set; }
		public int? SkontoZeitraum { get; set; }
		public byte[] Rowversion { get; set; }
		public byte MatchingOptionen { get; set; }
		public bool IstStandard { get; set; }
		public bool Aktiv { get; set; }

		public virtual ICollection<Voucher> Vouchers { get; set; }
		
		public virtual ICollection<VoucherEinloesungen> VoucherEinloesungens { get; set; }

        [NotMapped] IEnumerable<IZahlungsArtSprache> IMultiLanguage<IZahlungsArtSprache>.Sprachen => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IZahlungsArtSprache, PaymentMethodLanguage>(Sprachen));
        public virtual ICollection<PaymentMethodLanguage> Sprachen { get => _sprachen ?? (_sprachen = new HashSet<PaymentMethodLanguage>()); }
		public IZahlungsArtSprache GetDefaultLanguage()
		{
			return this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
		}

		private ICollection<PaymentMethodLanguage> _sprachen;
		private ICollection<IZahlungsArtSprache> _wrapperSprachen;
	}
	
	public class PaymentMethodLanguage : EfBaseEntity, IZahlungsArtSprache
	{
		public int ZahlungsArtId { get; set; }
		public int SprachId { get; set; }
		public string Name { get; set; }
		public string PrtString { get; set; }
		public string PrtStringVor { get; set; }
		public byte[] Rowversion { get; set; }

		[NotMapped] IZahlungsArt IZahlungsArtSprache.ZahlungsArt => ZahlungsArt;
		public virtual PaymentMethod ZahlungsArt { get; set; }
		[NotMapped] ISpracheUsed ILanguageEntity.Sprache => Sprache;
		public virtual EfLanguage Sprache { get; set; }
	}
}
