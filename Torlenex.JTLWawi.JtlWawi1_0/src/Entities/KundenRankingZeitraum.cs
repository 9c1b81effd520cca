/*
 * Holds the same ranking columns as KundenRankingGlobal, with an added Zeitraum byte. Here Von is
 * a required DateTime, whereas KundenRankingGlobal leaves it nullable.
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
	public class KundenRankingZeitraum : EfBaseEntity
	{
		public int KundeId { get; set; }
		/// <summary>
		/// Zeitraum is a plain byte, not an enum, so its values are bare numbers.
		/// </summary>
		public byte Zeitraum { get; set; }
		public DateTime Von { get; set; }
		public byte Type { get; set; }
		public int ShopId { get; set; }
		public int Plattform { get; set; }
		public int Rang { get; set; }
		public int? RangMax { get; set; }
		public decimal AnteilProzent { get; set; }
		public decimal Pauschal { get; set; }
		public DateTime? Stand { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public KundenRankingZeitraum()
		{
		}
	}
}
