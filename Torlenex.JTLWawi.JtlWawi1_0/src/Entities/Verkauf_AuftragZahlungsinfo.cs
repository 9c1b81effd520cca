/*
 * Holds the payment details of one sales order, keyed by AuftragId: account holder, bank, IBAN and
 * BIC, mandate and creditor references, purpose text and due date. The virtual Verkauf_Auftrag
 * property leads back to the owning order object.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a sales order payment info entity
/// </summary>
public class Verkauf_AuftragZahlungsinfo : EfBaseEntity
{
    public int AuftragId {get; set;}
    public string KontoInhaber {get; set;}
    public string Bankname {get; set;}
    public string Iban {get; set;}
    public string Bic {get; set;}
    public string PuiZahlungsinfo {get; set;}
    public byte Typ {get; set;}
    public string MandatsReferenz {get; set;}
    public string Verwendungszweck {get; set;}
    /// <summary>
    /// Faelligkeitsdatum is nullable, so a record can exist without a due date.
    /// </summary>
    public System.DateTime? Faelligkeitsdatum {get; set;}
    public string GlaeubigerId {get; set;}
    public string EndToEndId {get; set;}
    public string ReferenzEmail {get; set;}
    public byte[] Rowversion {get; set;}

    // Navigation Properties  
    public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }

}
