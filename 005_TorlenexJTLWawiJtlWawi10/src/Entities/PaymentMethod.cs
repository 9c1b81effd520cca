/*
 * Entity for a payment method with its per-language texts. Sprachen is created lazily so it is
 * never null, and the interface view over it is built once and cached. GetDefaultLanguage picks
 * the text entry whose language is flagged as standard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V102000.CashTuning;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PaymentMethod
		: EfBaseEntity
		, IZahlungsArt100000
		, IZahlungsArt102000
		, IMultiLanguage<IZahlungsArtSprache>
		, ICreateableEntity
	{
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
		public Int32? SkontoZeitraum { get; set; }
		public byte[] Rowversion { get; set; }
		public byte MatchingOptionen { get; set; }

		/// <summary>
		/// bool and byte already default to false and 0, so these assignments only make the start
		/// values explicit.
		/// </summary>
		public PaymentMethod()
		{
			Prioritaet = 0;
			MahnwesenAktiv = false;
			MatchingOptionen = 0;
		}

		/// <summary>
		/// Backing fields stay null until first read of the matching property below.
		/// </summary>
		ICollection<PaymentMethodLanguage> _sprachen;
		ICollection<IZahlungsArtSprache> _wrapperSprachen;

		[NotMapped]
		IEnumerable<IZahlungsArtSprache> IMultiLanguage<IZahlungsArtSprache>.Sprachen
		{
			// The wrapper is built on first read around the Sprachen collection and cached, so
			// repeated reads return the same object.
			get { return _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IZahlungsArtSprache, PaymentMethodLanguage>(Sprachen)); }
		}

		public virtual ICollection<PaymentMethodLanguage> Sprachen
		{
			// No setter: a new entity gets an empty HashSet on first access, and the property
			// never returns null.
			get { return _sprachen ?? (_sprachen = new HashSet<PaymentMethodLanguage>()); }
		}

		public IZahlungsArtSprache GetDefaultLanguage()
		{
			// Returns the first entry whose Sprache.Standard is true, or null when the set is
			// empty or none is flagged; if several are flagged, enumeration order decides.
			return Sprachen.FirstOrDefault(x => x.Sprache.Standard);
		}
	}
}
