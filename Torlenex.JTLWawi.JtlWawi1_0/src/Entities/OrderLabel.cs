/*
 * Entity linking an order (AuftragId) to a label (LabelId), with a row version; it carries no
 * other logic.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
   public class OrderLabel
		: EfBaseEntity
		, IOrderLabel
		, ICreateableEntity
	{
		public int AuftragId { get; set; }
		public int LabelId { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
