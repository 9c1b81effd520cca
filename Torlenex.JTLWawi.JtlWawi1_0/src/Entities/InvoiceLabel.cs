/*
 * Entity Framework entity linking a RechnungId to a LabelId, with a Rechnung_Rechnung navigation
 * property and a Rowversion byte array.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class InvoiceLabel: EfBaseEntity, IInvoiceLabel
	{
		public int RechnungId { get; set; }
		public int LabelId { get; set; }
		public byte[] Rowversion { get; set; }

		public InvoiceLabel()
		{
		}

		public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; }
	}
}
