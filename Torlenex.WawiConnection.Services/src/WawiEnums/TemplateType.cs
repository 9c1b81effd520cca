/*
 * Lists document template kinds with fixed integer codes; unlike the event enums it carries no
 * serialization attributes.
 */
namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Dokumenttyp
    /// </summary>
    public enum TemplateType
    {
        Offer = 1,
        Order = 2,
        Invoice = 3,
        DeliverySlip = 4,
        CreditNote = 5,
        CustomerDetails = 6,
        PackList = 7,
        Lagerbewertung = 8,
        Inventurdifferenzliste = 9,
        /// <summary>
        /// Codes jump from 9 to 16 here, so 10 through 15 name no member.
        /// </summary>
        Zahlungsbestaetigung = 16,
        Lagerpackliste = 17,
        Lieferantenbestellung = 18,
        LieferantenbestellungErinnerung = 19,
        Lieferantenpreisanfrage = 20,
        Fulfillmentauftrag = 21,
        Mahnung = 22,
        Retoure = 23,
        Retourenetikett = 24
    }
}
