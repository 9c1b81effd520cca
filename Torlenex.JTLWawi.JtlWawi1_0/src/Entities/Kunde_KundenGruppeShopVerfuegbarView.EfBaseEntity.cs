/*
 * Carries one customer group as seen through a single shop. The group fields Standard, ShopLogin
 * and NettoPreise are nullable bytes, while Rabatt is a required decimal and RabattVeraendert a
 * plain flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	/// <summary>
	/// Read model of customer groups available per web shop, with shop id and name.
	/// </summary>
	public class Kunde_KundenGruppeShopVerfuegbarView : EfBaseEntity
	{
		public int KundenGruppeId { get; set; }
		public string Name { get; set; }
		public byte? Standard { get; set; }
		public byte? ShopLogin { get; set; }
		public byte? NettoPreise { get; set; }
		public decimal Rabatt { get; set; }
		public int? KundenDrucktextId { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public bool RabattVeraendert { get; set; }
        /// <summary>
        /// WebShopId and WebShop identify the shop, so one KundenGruppeId can appear in several
        /// instances, one for each shop.
        /// </summary>
        public int WebShopId { get; set; }
        public string WebShop { get; set; }
        /// <summary>
        /// The parameterless constructor leaves every property at its default value.
        /// </summary>
        public Kunde_KundenGruppeShopVerfuegbarView()
		{
		}
	}
}
