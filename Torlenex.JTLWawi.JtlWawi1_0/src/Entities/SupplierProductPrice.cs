/*
 * Maps one price tier of a supplier article, holding a threshold Ab and a net price. LiefArtikelId
 * ties the tier to the SupplierProduct that lists it in ArtikelPreise.
 */
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class SupplierProductPrice : EfBaseEntity, ILieferantArtikelPreis
	{
		public SupplierProductPrice()
		{
			// Matches the bool default; ProzentualerRabatt stays 0 alongside it.
			UseProzentualerRabatt = false;
		}

		public int LiefArtikelPreisId { get; set; } // pkId (int)
		public int LiefArtikelId { get; set; } // liefArtikelId (int)
		public decimal Ab { get; set; } // (decimal(15,4))
		public decimal PreisNetto { get; set; } // (decimal(15,4))

		public byte[] Rowversion { get; set; } // (timestamp)

		public bool UseProzentualerRabatt { get; set; }
		public decimal ProzentualerRabatt { get; set; }

		[NotMapped]
		[IgnoreMap]
		ILieferArtikel ILieferantArtikelPreis.LieferantArtikel => LieferantArtikel;
		[IgnoreMap]
		public virtual SupplierProduct LieferantArtikel { get; set; }
	}
}
