/*
 * Flat record of one external invoice line. It has the line fields of
 * Verkauf_ExterneRechnungPosition without RowVersion and without navigation properties, plus a
 * nullable AuftragId. Lines are tied to each other only when ExterneRechnungPositionVaterId holds
 * another line's ExterneRechnungPositionId, and a null value leaves no parent line to look up.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents an external invoice line item view entity
/// </summary>
public class Verkauf_ExterneRechnungPositionView : EfBaseEntity
{
    public int ExterneRechnungPositionId {get; set;}
    public int? ExterneRechnungPositionVaterId {get; set;}
    public int ExterneRechnungId {get; set;}
    public System.DateTime AuftragszeitpunktUtc {get; set;}
    public string Auftragsnr {get; set;}
    public string AuftragswaehrungIso {get; set;}
    public System.DateTime? VersandzeitpunktUtc {get; set;}
    public byte Transaktionstyp {get; set;}
    public byte Positionstyp {get; set;}
    public int? ArtikelId {get; set;}
    public string ArtNr {get; set;}
    public string Transaktionstext {get; set;}
    /// <summary>
    /// Anzahl is a decimal, so fractional quantities such as 2.5 fit.
    /// </summary>
    public decimal Anzahl {get; set;}
    public System.DateTime SteuerberechnungszeitpunktUtc {get; set;}
    public decimal Steuersatz {get; set;}
    /// <summary>
    /// Brutto, Netto and Steuer are stored separately and are not derived here. Values of 119, 100
    /// and 19 agree with each other, but any other combination is accepted just as well.
    /// </summary>
    public decimal SummeBrutto {get; set;}
    public decimal SummeNetto {get; set;}
    public decimal SummeSteuer {get; set;}
    /// <summary>
    /// The discount sums likewise carry no link to each other or to the line totals above.
    /// </summary>
    public decimal SummeRabattBrutto {get; set;}
    public decimal SummeRabattNetto {get; set;}
    public decimal SummeRabattSteuer {get; set;}
    public string VersandadresseOrt {get; set;}
    public string VersandadresseRegion {get; set;}
    public string VersandadresseLandIso {get; set;}
    public string VersandadressePlz {get; set;}
    public string VersandadresseSteuercode {get; set;}
    public string LieferadresseOrt {get; set;}
    public string LieferadresseRegion {get; set;}
    public string LieferadresseLandIso {get; set;}
    public string LieferadressePlz {get; set;}
    public string LieferadresseSteuercode {get; set;}
    public int? AmazonVcsBestellungPosId {get; set;}
    public int? AuftragPositionId {get; set;}
    /// <summary>
    /// AuftragId is nullable, unlike ExterneRechnungId, so a line need not resolve to a sales
    /// order.
    /// </summary>
    public int? AuftragId {get; set;}

}
