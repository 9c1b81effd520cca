/*
 * Entity Framework entity holding a Ustid string per KundeId, together with the nullable time
 * ErfolgreichGerpueft and the Pruefdaten text.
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
	public class Kunde_UmsatzSteuerPruefung : EfBaseEntity
	{
		public int KundeId { get; set; }
		public string Ustid { get; set; }
		/// <summary>
		/// Stays null while no time has been recorded.
		/// </summary>
		public DateTime? ErfolgreichGerpueft { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public string Pruefdaten { get; set; }
        public Kunde_UmsatzSteuerPruefung()
		{
		}
	}
}
