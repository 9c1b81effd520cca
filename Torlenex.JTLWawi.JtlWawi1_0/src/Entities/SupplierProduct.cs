/*
 * Maps one supplier's terms for one article, keyed by LiefArtikelId: prices, supplier article
 * number, currency, delivery time, stock and packing unit. Explicit interface members expose the
 * navigations and price tiers as interface types. IgnoreMap keeps AutoMapper away from those
 * members and from their backing navigations. The price-tier collection is created lazily, so
 * callers never see null, and its interface view is built once and cached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class SupplierProduct : EfBaseEntity, ILieferArtikel100000
	{
		public SupplierProduct()
		{
			Standard = false;
			// Unlike the other bool flags, this one starts true, so a new row saved without
			// touching it stores 1 in bLieferzeitAusLieferant; Standard is set to false, which
			// matches its default.
			LieferzeitAusLieferant = true;
		}

		public int LiefArtikelId { get; set; } // liefArtikelID (int)
		public int ArtikelId { get; set; } // artikelId (int)
		public int LieferantId { get; set; } // liefId (int)
		public decimal EkBrutto { get; set; } // (decimal(19,4))
		public decimal EkNetto { get; set; } // kEinstandspreis (money)
		public string LiefArtNr { get; set; } // (nvarchar(100))
		public string Waehrung { get; set; } // (nvarchar(3))
		public string LiefFrist { get; set; } // (nvarchar(40))
		public int? Lieferbar { get; set; } // (int)
		public string Sonstiges { get; set; } // (nvarchar(150))
		public bool Standard { get; set; } // (bit)
		public int? MindestAbnahme { get; set; } // (int)
		public decimal AbnahmeIntervall { get; set; } // fAbnahmeintervall (decimal(15,4))
		public decimal Lagerbestand { get; set; } // fLagerbestand (decimal(15,4))
		public int? Lieferzeit { get; set; } // nLieferzeit (int)
		public bool DropShipping { get; set; } // (bit)
		public bool DropShippingStandard { get; set; } // (bit)
		public string Name { get; set; } // (nvarchar(255))
		public decimal DurchschnittlicheLieferzeit { get; set; } // (decimal(4,1))
		public bool LagerBeachten { get; set; } // (bit)
		public DateTime? LbGeaendert { get; set; } // lbGeaendert (datetime)
		public string VpeEinheit { get; set; } // vpeEinheit (nvarchar(50))
		public decimal? VpeMenge { get; set; } // fVpeMenge (decimal(15,4))
		public decimal MwSt { get; set; } // fMwSt (decimal(15,4))
		public bool LieferzeitAusLieferant { get; set; } // bLieferzeitAusLieferant (bit)

		public byte[] Rowversion { get; set; } // (timestamp)

		public virtual Product Product { get; set; }
		public virtual Supplier Supplier { get; set; }

		[NotMapped]
		[IgnoreMap]
		IArtikel ILieferArtikel.Artikel => Artikel;
		[IgnoreMap]
		public virtual Product Artikel { get; set; }

		[NotMapped]
		[IgnoreMap]
		DateTime? ILieferArtikel.LBGeaendert { get => LbGeaendert; set => LbGeaendert = value; }

		[NotMapped]
		[IgnoreMap]
		ILieferant ILieferArtikel.Lieferant => Lieferant;
		[IgnoreMap]
		public virtual Supplier Lieferant { get; set; }

		private ICollection<SupplierProductPrice> _artikelPreise;
		private ICollection<ILieferantArtikelPreis> _wrapperArtikelPreise;
		
		[NotMapped]
		[IgnoreMap]
		IEnumerable<ILieferantArtikelPreis> ILieferArtikel.ArtikelPreise => _wrapperArtikelPreise ?? (_wrapperArtikelPreise = new CastCollection<ILieferantArtikelPreis, SupplierProductPrice>(ArtikelPreise));

		[IgnoreMap]
		public virtual ICollection<SupplierProductPrice> ArtikelPreise
		{
			// Getter-only with lazy creation: the first read stores an empty HashSet, so the
			// collection is never null, and tiers are added to it rather than assigned.
			get => _artikelPreise ?? (_artikelPreise = new HashSet<SupplierProductPrice>());
		}
	}
}
