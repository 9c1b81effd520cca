/*
 * Shipping settings row on EfBaseEntity with a ShipmentMethod navigation, a shipping option, a
 * label cost warning threshold, error-label flags and optional custom address fields.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_SfpVersand : EfBaseEntity
    {
        public int SfpVersandId { get; set; }
        public System.Int32 VersandArtId { get; set; }
        public System.String ShippingOption { get; set; }
        public System.Byte[] Rowversion { get; set; }
        public System.Decimal WarnIfLabelCostExceeds { get; set; }
        /// <summary>
        /// All three bool flags start false through initializers; PrintErrorLabel and
        /// PrintErrorLabels are separate properties and can hold different values.
        /// </summary>
        public System.Boolean PrintErrorLabel { get; set; } = false;
        public System.Boolean CustomAdresseVerwenden { get; set; } = false;
        public System.String Firma { get; set; }
        public System.String Strasse { get; set; }
        public System.String Plz { get; set; }
        public System.String Ort { get; set; }
        public System.String LandIso { get; set; }
        public System.String Tel { get; set; }
        public System.String Mail { get; set; }
        public System.Boolean PrintErrorLabels { get; set; } = false;


        public virtual ShipmentMethod ShipmentMethod { get; set; }
    }
}
