/*
 * Extends the partial Address entity with a mapping to the IRechnungsAdresse model type, filled
 * from the entity's own columns in one object initializer.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Address
    {
        /// <summary>
        /// Copies the address fields into a new, unsaved invoice address, as CreateDeliveryAddress
        /// does for a delivery address.
        /// </summary>
        public IRechnungsAdresse CreateInvoiceAddress()
        {
            // KundenNr comes from the Kunde navigation; if Kunde is null, KundenNr stays null
            // while KundeId is still copied. No other field is converted.
            return new InvoiceAddress
            {
                KundeId = KundeId,
                KundenNr = Kunde?.Kundennummer,
                Firma = Firma,
                Anrede = Anrede,
                AdressZusatz = AdressZusatz,
                Bundesland = Bundesland,
                Fax = Fax,
                Land = Land,
                Iso = Iso,
                Mail = Mail,
                Mobil = Mobil,
                Name = Name,
                Ort = Ort,
                Plz = Plz,
                PostId = PostId,
                Strasse = Strasse,
                Tel = Tel,
                Titel = Titel,
                Zusatz = Zusatz,
                Vorname = Vorname,
            };
        }
    }
}
