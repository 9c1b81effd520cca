/*
 * Holds one row of manufacturer and responsible-person contact and address data for an article,
 * read through an EfBaseEntity subclass whose columns, apart from the integer article id, are all
 * strings.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// The Hersteller and Person groups have the same address fields, so code handling one group
    /// can be mirrored for the other; only the Person group also splits the name into first and
    /// last name.
    /// </summary>
    public class Artikel_GpsrAttributesView : EfBaseEntity
    {
        /// <summary>
        /// Together with ArtNr this forms the key given in the column notes, so a row is identified
        /// only by both values.
        /// </summary>
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public string ArtNr { get; set; } // cArtNr (Primary key) (length: 100)
        public string HerstellerName { get; set; } // HerstellerName
        public string HerstellerStreet { get; set; } // HerstellerStreet
        public string HerstellerHouseNr { get; set; } // HerstellerHouseNr
        public string HerstellerPostCode { get; set; } // HerstellerPostCode
        public string HerstellerCity { get; set; } // HerstellerCity
        public string HerstellerState { get; set; } // HerstellerState
        /// <summary>
        /// The column notes cap the state ISO code at 11 characters and the country ISO code at 5.
        /// </summary>
        public string HerstellerStateIso { get; set; } // HerstellerStateIso (length: 11)
        public string HerstellerCountry { get; set; } // HerstellerCountry
        public string HerstellerCountryIso2 { get; set; } // HerstellerCountryIso2 (length: 5)
        public string HerstellerEmail { get; set; } // HerstellerEmail
        public string HerstellerHomepage { get; set; } // HerstellerHomepage
        public string PersonName { get; set; } // PersonName
        /// <summary>
        /// First name is limited to 50 and last name to 250 characters, while PersonName has no
        /// stated limit.
        /// </summary>
        public string PersonFirstName { get; set; } // PersonFirstName (length: 50)
        public string PersonLastName { get; set; } // PersonLastName (length: 250)
        public string PersonStreet { get; set; } // PersonStreet
        public string PersonHouseNr { get; set; } // PersonHouseNr
        public string PersonPostCode { get; set; } // PersonPostCode
        public string PersonCity { get; set; } // PersonCity
        public string PersonState { get; set; } // PersonState
        public string PersonStateIso { get; set; } // PersonStateIso (length: 11)
        public string PersonCountry { get; set; } // PersonCountry
        public string PersonCountryIso2 { get; set; } // PersonCountryIso2 (length: 5)
        public string PersonEmail { get; set; } // PersonEmail
        public string PersonHomepage { get; set; } // PersonHomepage
    }
}
