/*
 * Entity Framework entity for a Lager with Name and Beschreibung. Its LagerId key is marked
 * JtlPkGenerated with the table name tLager.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Lager : EfBaseEntity
	{
		[JtlPkGenerated("tLager")]
		public int LagerId { get; set; }
		public string Name { get; set; }
		public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; } // Rowversion
        public Lager()
		{
		}
	}
}
