using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once InconsistentNaming

[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
public class SCX_Order : EfBaseEntity
{
    public int OrderId { get; set; }

    public string EventId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public bool PaymentUpload { get; set; }

    public string OrderStatus { get; set; }

    public string PaymentMethod { get; set; }

    public string PaymentReference { get; set; }

    public int? AuftragId { get; set; }

    public bool CancellationUpload { get; set; }

    public string OrderCancellationRequestId { get; set; }

    public bool ReturnUpload { get; set; }

    public bool InvoiceUpload { get; set; }

    public bool InvoiceCorrectionUpload { get; set; }

    public string Language { get; set; }

    public SCX_Order()
    {
        PaymentUpload = false;
        CancellationUpload = false;
        ReturnUpload = false;
        InvoiceUpload = false;
        InvoiceCorrectionUpload = false;
        SCX_OrderItems = new HashSet<SCX_OrderItem>();
    }

    public virtual ICollection<SCX_OrderItem> SCX_OrderItems { get; set; }
    public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }
}
