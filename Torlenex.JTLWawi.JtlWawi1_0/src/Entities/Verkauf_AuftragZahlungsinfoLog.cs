/*
 * Records one logged state of an order's payment details. It repeats the payment fields of
 * Verkauf_AuftragZahlungsinfo and adds its own id, the time in Log, an integer ActionLog code and
 * an optional BenutzerLogId. It has no navigation property, so the order is reached only through
 * AuftragId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a sales order payment info log entity
/// </summary>
public class Verkauf_AuftragZahlungsinfoLog : EfBaseEntity
{
    public int AuftragZahlungsinfoLogId {get; set;}
    public int? BenutzerLogId {get; set;}
    /// <summary>
    /// Log is non-nullable, so an instance that was never filled carries DateTime.MinValue rather
    /// than null.
    /// </summary>
    public System.DateTime Log {get; set;}
    public int ActionLog {get; set;}
    public int AuftragId {get; set;}
    public string KontoInhaber {get; set;}
    public string Bankname {get; set;}
    public string Iban {get; set;}
    public string Bic {get; set;}
    public string PuiZahlungsinfo {get; set;}
    public byte Typ {get; set;}
    public string MandatsReferenz {get; set;}
    public string Verwendungszweck {get; set;}
    public System.DateTime? Faelligkeitsdatum {get; set;}
    public string GlaeubigerId {get; set;}
    public string EndToEndId {get; set;}
    public string ReferenzEmail {get; set;}
    public byte[] Rowversion {get; set;}

}
