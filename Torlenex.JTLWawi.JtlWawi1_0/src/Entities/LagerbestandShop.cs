/*
 * Entity Framework entity holding a nullable decimal Anzahl for a ShopId and ArtNr at a required
 * Bestandsdatum. The article is referenced by the ArtNr text rather than by an ArtikelId.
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
	public class LagerbestandShop : EfBaseEntity
	{
		public int ShopId { get; set; }
		public string ArtNr { get; set; }
		public DateTime Bestandsdatum { get; set; }
		public decimal? Anzahl { get; set; }
        public LagerbestandShop()
		{
		}
	}
}
