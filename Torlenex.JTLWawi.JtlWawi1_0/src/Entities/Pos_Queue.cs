/*
 * Entity for one queued entry that holds a Json payload, a Fehler text, a Count, the FailedStep,
 * and order and shop ids.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class Pos_Queue : EfBaseEntity
	{
		public int QueueId { get; set; }
		public string Fehler { get; set; }
		public string Json { get; set; }
		public byte Count { get; set; }
		public int FailedStep { get; set; }
		public int AuftragId { get; set; }
		public int ShopId { get; set; }
		public int ShopSubShopId { get; set; }
		public bool InBearbeitung { get; set; }



		/// <summary>
		/// Count starts at 0 and InBearbeitung at false. Count is a byte, so it cannot go above
		/// 255.
		/// </summary>
		public Pos_Queue ()
		{
			Count = 0;
			InBearbeitung = false;
		}
	}
}
