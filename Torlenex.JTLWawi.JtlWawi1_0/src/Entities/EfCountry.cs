/*
 * Maps one country row with its names, codes, continent, currency and culture, and exposes them
 * through ILand and ILand100110.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100110;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EfCountry : EfBaseEntity, ILand, ILand100110
	{
		public string ISO { get; set; }

		public string Name { get; set; }

		public string NameEng { get; set; }

		public bool EU { get; set; }

		public string Kontinent { get; set; }

		public string NameFra { get; set; }

		public string ISO3 { get; set; }

		public int IsoNumeric { get; set; }

		public string Waehrung { get; set; }

		public string DefaultCulture { get; set; }

		public byte[] Rowversion { get; set; }

		public EfCountry()
		{
			// A new country starts with IsoNumeric 0 and an empty Waehrung rather than null.
			this.IsoNumeric = 0;
			this.Waehrung = "";
			// InitializePartial has an empty body, so this call changes nothing.
			InitializePartial();
		}
		private void InitializePartial()
		{
		}
	}
}
