/*
 * Entity Framework entity tying a KkonfiggruppeId to a ShopId with the Inet and DelInet text
 * fields, a Rowversion byte array, and an EfShop navigation property for the matching shop row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Konfigshop : EfBaseEntity
	{
		public int KkonfiggruppeId { get; set; }
		public int ShopId { get; set; } // ShopId
		public string Inet { get; set; } // Inet
		public string DelInet { get; set; } // DelInet
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual EfShop EfShop { get; set; }
		
		public Konfigshop()
		{
		}
	}
}
