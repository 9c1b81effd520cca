/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenEbayView: a string ItemId, an int
 * EbayTransactionId, buyer and shipping names, an optional checkout id with its Verwendungszweck
 * text, Wert, an optional Erstellt date and currency.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenEbayView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenEbayView()
        {
        }

        public string ItemId { get; set; }
        public int EbayTransactionId { get; set; }
        public string EbayBuyerUserId { get; set; }
        public string EbayBuyerName { get; set; }
        public string EbayShippingAddressName { get; set; }
        public int? EbayCheckoutId { get; set; }
        public string EbayCheckoutVerwendungszweck { get; set; }
        public decimal Wert { get; set; }
        public System.DateTime? Erstellt { get; set; }
        public string WaehrungIso { get; set; }
    }
}
