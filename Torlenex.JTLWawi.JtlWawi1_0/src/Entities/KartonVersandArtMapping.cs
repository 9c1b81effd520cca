/*
 * Entity Framework entity pairing a VersandArtId with an ArtikelId. IstStandard is a byte rather
 * than a bool, so it holds a number, not true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class KartonVersandArtMapping: EfBaseEntity
	{
		public int VersandArtId { get; set; }
		public int ArtikelId { get; set; }
		public byte IstStandard { get; set; }

		public KartonVersandArtMapping()
		{
		}
	}
}
