/*
 * Flat EfBaseEntity record keyed by the int KundeId, holding contact, address, tax and payment
 * columns as plain auto-properties with no navigation properties and no Rowversion. Nothing here
 * validates or links the values; reference-typed properties start as null and non-nullable numbers
 * as 0 until a caller or the data context fills them.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_KundeView : EfBaseEntity
    {
        public int KundeId { get; set; }
        public int? InetKundeId { get; set; }
        public int? KundenKategorieId { get; set; }
        public string KundenNr { get; set; }
        public string Firma { get; set; }
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Anmerkung { get; set; }
        public DateTime? Erstellt { get; set; }
        /// <summary>
        /// Aktiv is a string, as are Haendler, Newsletter, Sperre and KassenKunde further down, so
        /// any test on them compares text rather than a bool.
        /// </summary>
        public string Aktiv { get; set; }
        public string Mobil { get; set; }
        public string Haendler { get; set; }
        /// <summary>
        /// Rabatt and Skonto are non-nullable decimals, so a missing value reads as 0, whereas
        /// Provision below is decimal? and can be null.
        /// </summary>
        public decimal Rabatt { get; set; }
        public string Ustid { get; set; }
        public string Newsletter { get; set; }
        public string Zusatz { get; set; }
        public string ZHaenden { get; set; }
        public string EbayName { get; set; }
        public int? BuyerId { get; set; }
        public string AdressZusatz { get; set; }
        /// <summary>
        /// Geburtstag is typed as string, not DateTime, so any date handling must parse it first.
        /// </summary>
        public string Geburtstag { get; set; }
        public string Www { get; set; }
        public string Sperre { get; set; }
        public string PostId { get; set; }
        public int? KundenGruppeId { get; set; }
        public byte? Drittland { get; set; }
        public int? Zahlungsziel { get; set; }
        public int? SpracheId { get; set; }
        public string Iso { get; set; }
        public string Bundesland { get; set; }
        public string Herkunft { get; set; }
        public string KassenKunde { get; set; }
        public string Status { get; set; }
        public string HrNr { get; set; }
        public int? ZahlungsartId { get; set; }
        public int? Debitorennr { get; set; }
        public string SteuerNr { get; set; }
        public int? Kreditlimit { get; set; }
        public int? KundenDrucktextId { get; set; }
        /// <summary>
        /// Mahnstopp is a byte here, while DEPRECATED_RechnungView carries Mahnstop as a bool.
        /// </summary>
        public byte Mahnstopp { get; set; }
        public int Mahnrhythmus { get; set; }
        public byte FirmaId { get; set; }
        public decimal? Provision { get; set; }
        public byte Vertreter { get; set; }
        public decimal Skonto { get; set; }
        public int SkontoInTagen { get; set; }
    }
}
