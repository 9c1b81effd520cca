/*
 * Entity Framework entity holding a decimal Lagerbestand for an ArtikelId, together with the
 * Erstellt time and a Version string, plus a Rowversion byte array.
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
	public class LagerbestandBackup : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public decimal Lagerbestand { get; set; }
		public DateTime Erstellt { get; set; }
		public string Version { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public LagerbestandBackup()
		{
		}
	}
}
