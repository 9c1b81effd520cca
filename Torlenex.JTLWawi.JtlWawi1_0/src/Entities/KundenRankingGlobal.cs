/*
 * Entity Framework entity holding a KundeId's Rang, optional RangMax, AnteilProzent and Pauschal
 * for one Type, ShopId and Plattform. The Stand and Von times are nullable.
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
	public class KundenRankingGlobal : EfBaseEntity
	{
		public int KundeId { get; set; }
		public byte Type { get; set; }
		public int ShopId { get; set; }
		public int Plattform { get; set; }
		public int Rang { get; set; }
		public int? RangMax { get; set; }
		/// <summary>
		/// AnteilProzent and Pauschal are decimals, so they keep exact values rather than
		/// floating-point ones.
		/// </summary>
		public decimal AnteilProzent { get; set; }
		public decimal Pauschal { get; set; }
		public DateTime? Stand { get; set; }
		public DateTime? Von { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public KundenRankingGlobal()
		{
		}
	}
}
