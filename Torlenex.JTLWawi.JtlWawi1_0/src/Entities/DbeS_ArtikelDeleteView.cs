/*
 * Row with a nullable ArtikelId, ShopId and InBearbeitung byte, plus a non-nullable int Type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelDeleteView : EfBaseEntity
	{
		public int? ArtikelId { get; set; }
		public int? ShopId { get; set; }
		public byte? InBearbeitung { get; set; }
		public int Type { get; set; }
	}
}
