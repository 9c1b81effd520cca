/*
 * Flat record of one sales order that combines the order's own fields with values summing up its
 * state. These cover invoice, payment and shipment status bytes, package counts, credited, paid
 * and open amounts, gross and net order value, and print, mail and payment dates. Everything is
 * plain properties on EfBaseEntity, so no amount is computed or cross-checked here, and related
 * records are reachable only by their ids.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a standard order cache view entity
/// </summary>
public class Verkauf_StandardAuftragCacheView : EfBaseEntity
{
    public int AuftragId {get; set;}
    public byte AuftragStatus {get; set;}
    public int BenutzerId {get; set;}
    public int? KundeId {get; set;}
    public int? KundengruppeId {get; set;}
    public int? InetBestellungId {get; set;}
    public int BestellhinweisId {get; set;}
    public int? PlattformId {get; set;}
    public int FirmaHistoryId {get; set;}
    public int? RueckhalteGrundId {get; set;}
    public int SpracheId {get; set;}
    public int? ShopId {get; set;}
    public int? VersandartId {get; set;}
    public int? ZahlungsartId {get; set;}
    public int? FarbeId {get; set;}
    public int? VorgangsstatusId {get; set;}
    public string Auftragsnummer {get; set;}
    public string ExterneAuftragsnummer {get; set;}
    public string Waehrung {get; set;}
    public decimal Waehrungsfaktor {get; set;}
    public int? Steuereinstellung {get; set;}
    public decimal Zusatzgewicht {get; set;}
    public System.DateTime Erstellt {get; set;}
    public int? ZahlungszielTage {get; set;}
    public int KomplettAusgeliefert {get; set;}
    public System.DateTime? VoraussichtlichesLieferdatum {get; set;}
    public int Lieferprioritaet {get; set;}
    public byte Beschreibung {get; set;}
    public string VersandlandIso {get; set;}
    public string VersandlandWaehrung {get; set;}
    public decimal VersandlandWaehrungFaktor {get; set;}
    /// <summary>
    /// Inet is an int here but a string in Verkauf_AuftragView, so values need converting when
    /// moved between the two.
    /// </summary>
    public int Inet {get; set;}
    public byte IstReadOnly {get; set;}
    public byte IstExterneRechnung {get; set;}
    public string ZahlungsmodulId {get; set;}
    public string eBayBenutzername {get; set;}
    /// <summary>
    /// Storniert is a nullable byte, not a bool like Storno, so null has to be handled apart from
    /// 0.
    /// </summary>
    public byte? Storniert {get; set;}
    public int InnergemeinschaftlicheLieferung {get; set;}
    public int Umsatzsteuerfrei {get; set;}
    public int PlattformTyp {get; set;}
    public decimal GutgeschriebenerWert {get; set;}
    public decimal BereitsgezahltWert {get; set;}
    public System.DateTime? Druckdatum {get; set;}
    public System.DateTime? Maildatum {get; set;}
    public System.DateTime? Zahlungsmaildatum {get; set;}
    public System.DateTime? Bezahlt {get; set;}
    public System.DateTime? LetzterVersand {get; set;}
    public byte RechnungStatus {get; set;}
    public byte ZahlungStatus {get; set;}
    public int AnzahlPakete {get; set;}
    public int AnzahlVersendetePakete {get; set;}
    public decimal Gutschrift {get; set;}
    public decimal AuftragswertBrutto {get; set;}
    public decimal AuftragswertNetto {get; set;}
    /// <summary>
    /// OffenerWert is stored, not derived. For example, nothing here makes it equal
    /// AuftragswertBrutto 100 minus BereitsgezahltWert 40, that is 60, so each value should be read
    /// as stored.
    /// </summary>
    public decimal OffenerWert {get; set;}
    public decimal? AuftragswertVersandland {get; set;}
    public string KundenNr {get; set;}
    public int? Debitorennr {get; set;}
    public string Rechnungsnummern {get; set;}
    public bool Pending {get; set;}
    public int? AmazonUserId {get; set;}

}
