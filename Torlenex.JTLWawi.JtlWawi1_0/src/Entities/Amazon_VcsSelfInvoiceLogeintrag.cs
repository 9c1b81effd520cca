/*
 * Entity class for the tVcsSelfInvoiceLogeintrag table. Each row is one log entry with a
 * timestamp, byte-coded Schweregrad and Vorgang values, a message and a user ID. It belongs to a
 * log session through AmazonabgleichLogsitzungId and the navigation property below.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tVcsSelfInvoiceLogeintrag
public class Amazon_VcsSelfInvoiceLogeintrag : EfBaseEntity 
{
    public int VcsSelfInvoiceLogeintragId { get; set; } // VcsSelfInvoiceLogeintragID (Primary key)
    public int AmazonabgleichLogsitzungId { get; set; } // AmazonabgleichLogsitzungID
    public System.DateTime Zeitpunkt { get; set; } // Zeitpunkt
    public byte Schweregrad { get; set; } // Schweregrad
    public string Meldung { get; set; } // Meldung
    public int UserId { get; set; } // UserID
    public byte Vorgang { get; set; } // Vorgang
    public byte[] Rowversion { get; set; } // Rowversion

    /// <summary>
    /// Navigation to the owning session row, named after the
    /// tVcsSelfInvoiceLogeintrag_tAmazonabgleichLogsitzung relation.
    /// </summary>
    public virtual Amazon_AmazonabgleichLogsitzung Amazon_AmazonabgleichLogsitzung { get; set; } // tVcsSelfInvoiceLogeintrag_tAmazonabgleichLogsitzung

    public Amazon_VcsSelfInvoiceLogeintrag()
    {
    }
}

}
