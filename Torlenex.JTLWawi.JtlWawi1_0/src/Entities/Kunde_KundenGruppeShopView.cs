/*
 * Entity Framework entity with one flat row of KundeId, Kundengruppe, shop and Gutschein columns,
 * and no Rowversion. The Gutschein columns are all nullable, so a row can carry no Gutschein.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Kunde_KundenGruppeShopView : EfBaseEntity
	{
		public int? KundeId { get; set; }
		public int KundenGruppeId { get; set; }
		public int InetKundeId { get; set; }
		public string ShopName { get; set; }
		public string Kundengruppe { get; set; }
		/// <summary>
		/// KundeSeit is held as text, not a DateTime, so it is not parsed or compared as a date
		/// here.
		/// </summary>
		public string KundeSeit { get; set; }
		public short? Registriert { get; set; } // Registriert
		public string ShopKundenNr { get; set; }
		public int ShopId { get; set; }
		public int? GutscheinId { get; set; }
		public decimal? Wert { get; set; }
		public DateTime? Erstellt { get; set; }
		public string GutscheinGrund { get; set; }
        public Kunde_KundenGruppeShopView()
		{
		}
	}
}
