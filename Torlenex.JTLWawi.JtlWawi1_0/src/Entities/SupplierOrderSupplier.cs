/*
 * Maps a supplier address row, keyed by AdressId and tied to a supplier through LieferantId, and
 * exposes it through the address and order-supplier interfaces. Explicit interface members route
 * reads to the mapped columns and navigations: the country comes from the Country navigation, the
 * ISO code reads and writes Iso, and the title is fixed empty. Every interface-only member carries
 * NotMapped, so Entity Framework creates no columns for them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class SupplierOrderSupplier : EfBaseEntity, ILieferantenBestellungsLieferant
	{
		public int AdressId { get; set; } // pkId (int)
		public int LieferantId { get; set; } // liefId (int)
		public string Firma { get; set; } // (nvarchar(255))
		public string Zusatz { get; set; } // (nvarchar(255))
		public string Strasse { get; set; } // (nvarchar(255))
		public string AdressZusatz { get; set; } // (nvarchar(255))
		public string Plz { get; set; } // (nvarchar(255))
		public string Ort { get; set; } // (nvarchar(255))
		public string Bundesland { get; set; } // (nvarchar(255))
		public string Iso { get; set; } // (nvarchar(3))
		public string Tel { get; set; } // (nvarchar(255))
		public string Fax { get; set; } // (nvarchar(255))
		public string Mobil { get; set; } // (nvarchar(255))
		public string Mail { get; set; } // (nvarchar(255))
		public string Anrede { get; set; } // (nvarchar(30))
		public string Vorname { get; set; } // (nvarchar(50))
		public string Name { get; set; } // (nvarchar(50))

		public byte[] Rowversion { get; set; } // (timestamp)

		[NotMapped]
		ILand IBaseAdresse.Country => Country;

		public virtual EfCountry Country { get; set; }

		[NotMapped]
		[DelegateDecompiler.Computed]
		string IBaseAdresse.CountryName { get => Country?.Name; set { } }

		[NotMapped]
		[DelegateDecompiler.Computed]
		string IBaseAdresse.CountryIso { get => Iso; set => Iso = value; }


		[NotMapped]
		string IBaseAdresse.Titel
		{
			// Always returns an empty string, and the empty setter drops any assigned title.
			get { return string.Empty; }
			set {
			}
		}
		[NotMapped]
		ILieferant ILieferantenBestellungsLieferant.Lieferant => Lieferant;

		/// <summary>
		/// Backs the ILieferant view above.
		/// </summary>
		public virtual Supplier Lieferant { get; set; }
	}
}
