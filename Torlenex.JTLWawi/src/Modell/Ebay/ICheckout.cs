/*
 * Describes a checkout. It holds a billing contact and address, a separate delivery address,
 * payment details, the shipping method, totals, creation and completion times, and numeric status
 * and type codes.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public interface ICheckout
    {
        string Adresszusatz { get; set; }
        string Anrede { get; set; }
        string Comment { get; set; }
        string EMail { get; set; }
        string Fax { get; set; }
        string Firma { get; set; }
        string Land { get; set; }
        /// <summary>
        /// Each Liefer property mirrors a billing field with the same base name, so delivery and
        /// billing addresses are stored side by side in one record.
        /// </summary>
        string LieferAdresszusatz { get; set; }
        string LieferAnrede { get; set; }
        string LieferFax { get; set; }
        string LieferFirma { get; set; }
        string LieferHandy { get; set; }
        string LieferLand { get; set; }
        string LieferNachname { get; set; }
        string LieferNamenszusatz { get; set; }
        string LieferOrt { get; set; }
        string LieferOrtszusatz { get; set; }
        string LieferPLZ { get; set; }
        string LieferStrasse { get; set; }
        string LieferTel { get; set; }
        string LieferVorname { get; set; }
        string Mobil { get; set; }
        string Nachname { get; set; }
        string Ort { get; set; }
        string PaymentStatus { get; set; }
        string PLZ { get; set; }
        string Strasse { get; set; }
        string Tel { get; set; }
        string UStID { get; set; }
        string VersandArt { get; set; }
        string Verwendungszweck { get; set; }
        string Vorname { get; set; }
        string ZahlungBankName { get; set; }
        string ZahlungBLZ { get; set; }
        string ZahlungCVV { get; set; }
        string ZahlungGueltigkeit { get; set; }
        string ZahlungInhaber { get; set; }
        string ZahlungKartenNr { get; set; }
        string ZahlungKartenTyp { get; set; }
        string ZahlungKontoNr { get; set; }
        string Zahlungsart { get; set; }
        /// <summary>
        /// Both timestamps are nullable, as are Summe and Versandkosten, so a checkout may hold
        /// none of them.
        /// </summary>
        DateTime? AbgeschlossenAm { get; set; }
        DateTime? ErstelltAm { get; set; }
        decimal? Summe { get; set; }
        decimal? Versandkosten { get; set; }
        int? EbayBuyerId { get; set; }
        /// <summary>
        /// EbayCheckoutId is the only non-nullable number here; ICheckoutPos refers to a checkout
        /// through its own nullable EbayCheckoutId.
        /// </summary>
        int EbayCheckoutId { get; set; }
        int? EbayUserId { get; set; }
        /// <summary>
        /// AnzahlPos is a byte, so it can count at most 255 positions.
        /// </summary>
        byte? AnzahlPos { get; set; }
        byte? CheckoutType { get; set; }
        /// <summary>
        /// Neu is a nullable int rather than a bool, and the interface does not fix which numbers
        /// it takes.
        /// </summary>
        int? Neu { get; set; }
        byte? Status { get; set; }
    }
}
