/*
 * Carries one sales order as a flat record of plain get/set properties on EfBaseEntity, with no
 * methods, logic or navigation properties. Links to customer, shop, platform, payment type,
 * warehouse and other records exist only as id values, so related data has to be loaded separately
 * by those keys. Nullable ints mark references that may be absent. Non-nullable value types fall
 * back to their defaults (0, false, DateTime.MinValue) when they are not filled.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a sales order view entity
/// </summary>
public class Verkauf_AuftragView : EfBaseEntity
{
    public int AuftragId {get; set;}
    public int BenutzerId {get; set;}
    public int? KundeId {get; set;}
    public string AuftragsNr {get; set;}
    /// <summary>
    /// Type, Beschreibung and AuftragStatus are raw byte codes that nothing here restricts, so code
    /// reading them has to cope with any value from 0 to 255.
    /// </summary>
    public byte Type {get; set;}
    public System.DateTime Erstellt {get; set;}
    public int? ShopauftragId {get; set;}
    public byte Beschreibung {get; set;}
    public string Inet {get; set;}
    public string Waehrung {get; set;}
    public decimal Faktor {get; set;}
    public int? ShopId {get; set;}
    public int FirmaHistoryId {get; set;}
    public int? PlattformId {get; set;}
    public int SpracheId {get; set;}
    public string ExterneAuftragsnummer {get; set;}
    public int? Steuereinstellung {get; set;}
    public string EbayUsername {get; set;}
    public string Verwendungszweck {get; set;}
    public string ShopZahlungsmodul {get; set;}
    public bool HatUpload {get; set;}
    public decimal ZusatzGewicht {get; set;}
    public string VersandlandIso {get; set;}
    public string VersandlandBundeslandKuerzel {get; set;}
    public string VersandlandWaehrung {get; set;}
    public decimal VersandlandWaehrungFaktor {get; set;}
    public int? VersandArtId {get; set;}
    public int? ZahlungszielTage {get; set;}
    public System.DateTime? VoraussichtlichesLieferdatum {get; set;}
    public System.DateTime? Auslieferdatum {get; set;}
    public decimal? Skonto {get; set;}
    public int? SkontoTage {get; set;}
    public int? VorgangsstatusId {get; set;}
    public bool Storno {get; set;}
    public int KomplettAusgeliefert {get; set;}
    public int LieferPrioritaet {get; set;}
    public bool PremiumVersand {get; set;}
    public int? RueckhaltegrundId {get; set;}
    public int? ZahlungsartId {get; set;}
    public int? WarenlagerId {get; set;}
    /// <summary>
    /// IstExterneRechnung and IstReadOnly are bytes, not bools like Storno or Archiv, so values
    /// other than 0 and 1 can appear in them.
    /// </summary>
    public byte IstExterneRechnung {get; set;}
    public byte IstReadOnly {get; set;}
    public int? MaxLiefertage {get; set;}
    public string OutboundId {get; set;}
    public int? FulfillmentLieferantId {get; set;}
    public string UstId {get; set;}
    public bool Archiv {get; set;}
    public bool Reserviert {get; set;}
    public int? Debitorennr {get; set;}
    public byte AuftragStatus {get; set;}
    public string KundenAuftragsnummer {get; set;}
    public string AmazonServiceLevel {get; set;}
    /// <summary>
    /// Rowversion is a byte array, and C# compares arrays by reference, so detecting a change means
    /// comparing the contents element by element.
    /// </summary>
    public byte[] Rowversion {get; set;}
    public System.DateTime? ExternesErstelldatum {get; set;}
    public int? FarbeId {get; set;}
    public decimal Finanzierungskosten {get; set;}
    public int? AuftragQuelleId {get; set;}
    public int? AuftragQuelleAktion {get; set;}
    public int? ArtikelKartonId {get; set;}
    public string KundenNr {get; set;}
    public int? KundengruppeId {get; set;}
    public System.DateTime? ErstelltWawi {get; set;}
    public int? AmazonUserId {get; set;}
    public string KundeUstId {get; set;}
    public bool Pending {get; set;}

}
