/*
 * Entity storing one attribute value for a pick list template: as text, integer, decimal or date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PicklisteVorlageEigeneFelder
		: EfBaseEntity
	{
		public int PicklisteVorlageId { get; set; }
		public int AttributId { get; set; }
		public string Wert { get; set; }
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Typed variants are nullable, so a row may fill any mix of them next to Wert.
		/// </summary>
		public int? WertInt { get; set; }
		public decimal? WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }
	}
}
