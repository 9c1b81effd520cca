/*
 * Entity Framework entity holding a decimal Preis for a KonfigitemId and a KundengruppeId, with an
 * optional SteuerklasseId, a ShopId and a Typ byte.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using Torlenex.Utils;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Konfigitemprei : EfBaseEntity
	{
		public int KonfigitemId { get; set; } // KonfigitemId
		public int KundengruppeId { get; set; } // KundengruppeId

        public decimal Preis { get; set; } // Preis

        public byte[] Rowversion { get; set; } // Rowversion


        public int? SteuerklasseId { get; set; } // SteuerklasseId
        public int ShopId { get; set; } // ShopId
        public byte? Typ { get; set; } // Typ
        public Konfigitemprei()
		{
			// New instances start with ShopId 0 and with Typ 0 rather than null, so rows saved
			// without setting them carry these values.
			ShopId = 0;
			Typ = (byte)0;
		}
	}
}
