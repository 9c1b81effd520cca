using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Read-only pickup address of a return; column names with a c prefix map to PostId and Iso.
    /// </summary>
    public class FulfillmentNetwork_ReturnPickupAddressView : EfBaseEntity
    {

        public int RmRetoureAbholAdresseId { get; set; } // RmRetoureAbholAdresseId
        /// <summary>
        /// KundeId is nullable, so an address need not belong to a known customer.
        /// </summary>
        public int? KundeId { get; set; } // KundeId
        public string Firma { get; set; } // Firma (length: 1000)
        public string Anrede { get; set; } // Anrede (length: 20)
        public string Titel { get; set; } // Titel (length: 20)
        public string Vorname { get; set; } // Vorname (length: 255)
        public string Name { get; set; } // Name (length: 255)
        public string Strasse { get; set; } // Strasse (length: 100)
        public string Plz { get; set; } // PLZ (length: 20)
        public string Ort { get; set; } // Ort (length: 100)
        public string Land { get; set; } // Land (length: 100)
        public string Zusatz { get; set; } // Zusatz (length: 100)
        public string AdressZusatz { get; set; } // AdressZusatz (length: 255)
        public string PostId { get; set; } // cPostID (length: 30)
        public string Mobil { get; set; } // Mobil (length: 100)
        public string Fax { get; set; } // Fax (length: 100)
        public string Bundesland { get; set; } // Bundesland (length: 100)
        /// <summary>
        /// Iso holds at most 10 characters, whereas Land holds the free-text country name of up to
        /// 100.
        /// </summary>
        public string Iso { get; set; } // cISO (length: 10)

        public FulfillmentNetwork_ReturnPickupAddressView()
        {
        }
    }
}
