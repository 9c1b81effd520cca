/*
 * Entity Framework entity holding the Name and Beschreibung texts for one KonfiggruppeId and one
 * SpracheId. Both ids are required ints, and Rowversion is a byte array.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Konfiggruppesprache: EfBaseEntity
	{
		public int KonfiggruppeId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }
        public Konfiggruppesprache()
		{
		}
	}
}
