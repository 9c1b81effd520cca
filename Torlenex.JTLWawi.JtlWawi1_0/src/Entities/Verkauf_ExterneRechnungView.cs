/*
 * Flat record of one external invoice that pairs header values from Verkauf_ExterneRechnung with
 * KundenNr and Name, which that entity does not hold. It leaves out the entity's ids, currency
 * factor, tax-authority fields and RowVersion, and it has no navigation properties. Documents and
 * lines therefore have to be fetched by ExterneRechnungId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents an external invoice view entity
/// </summary>
public class Verkauf_ExterneRechnungView : EfBaseEntity
{
    public int ExterneRechnungId {get; set;}
    public string KundenNr {get; set;}
    public string Name {get; set;}
    public string ExterneRechnungsnr {get; set;}
    public System.DateTime BelegzeitpunktUtc {get; set;}
    public string VerkaeuferUstId {get; set;}
    public string VerkaeuferUstLandIso {get; set;}
    public string KaeuferUstId {get; set;}
    public string KaeuferUstLandIso {get; set;}
    public string SdIKontoNr {get; set;}
    public string WaehrungIso {get; set;}
    /// <summary>
    /// UmgerechneterGesamtUstBetrag is nullable, so a missing converted amount shows up as null,
    /// not 0.
    /// </summary>
    public decimal? UmgerechneterGesamtUstBetrag {get; set;}
    public string RechnungsadresseFirma {get; set;}
    public string RechnungsadresseAnrede {get; set;}
    public string RechnungsadresseTitel {get; set;}
    public string RechnungsadresseVorname {get; set;}
    public string RechnungsadresseName {get; set;}
    public string RechnungsadresseStrasse {get; set;}
    public string RechnungsadresseOrt {get; set;}
    public string RechnungsadressePlz {get; set;}
    public string RechnungsadresseLand {get; set;}

}
