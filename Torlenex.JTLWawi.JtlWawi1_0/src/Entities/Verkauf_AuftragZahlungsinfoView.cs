/*
 * Flat record of an order's payment details. It has the same fields as Verkauf_AuftragZahlungsinfo
 * in a different order and no navigation property, so the order is reached only through AuftragId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a sales order payment info view entity
/// </summary>
public class Verkauf_AuftragZahlungsinfoView : EfBaseEntity
{
    public int AuftragId {get; set;}
    public string KontoInhaber {get; set;}
    public string Bankname {get; set;}
    public string Iban {get; set;}
    public string Bic {get; set;}
    public byte[] Rowversion {get; set;}
    public string PuiZahlungsinfo {get; set;}
    /// <summary>
    /// Typ is a raw byte code that this class does not range-check.
    /// </summary>
    public byte Typ {get; set;}
    public System.DateTime? Faelligkeitsdatum {get; set;}
    public string Verwendungszweck {get; set;}
    public string ReferenzEmail {get; set;}
    public string MandatsReferenz {get; set;}
    public string EndToEndId {get; set;}
    public string GlaeubigerId {get; set;}

}
