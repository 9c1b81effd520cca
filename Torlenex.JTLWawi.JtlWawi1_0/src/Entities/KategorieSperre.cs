/*
 * Entity Framework entity holding a Name for a KategorieId. The id is nullable, so a row can exist
 * without one; Rowversion is a byte array.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class KategorieSperre: EfBaseEntity
	{
		public int? KategorieId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }

		public KategorieSperre()
		{
		}
	}

}
