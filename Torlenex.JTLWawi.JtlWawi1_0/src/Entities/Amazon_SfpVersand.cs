/*
 * Shipping settings row on EfBaseEntity with a shipping option, a label cost warning threshold,
 * two error-label flags, a Rowversion byte array, optional custom address fields and a
 * ShipmentMethod navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_SfpVersand : EfBaseEntity
    {
        public int SfpVersandId { get; set; }
        public int VersandArtId { get; set; }
        public string ShippingOption { get; set; }
        public byte[] Rowversion { get; set; }
        public decimal WarnIfLabelCostExceeds { get; set; }
        public bool PrintErrorLabel { get; set; }
        public bool PrintErrorLabels { get; set; }
        public bool CustomAdresseVerwenden { get; set; }
        public string Firma { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string LandIso { get; set; }
        public string Tel { get; set; }
        public string Mail { get; set; }
        public virtual ShipmentMethod ShipmentMethod { get; set; }

        /// <summary>
        /// The constructor sets the three bool flags to false explicitly; PrintErrorLabel and
        /// PrintErrorLabels remain independent properties and can hold different values.
        /// </summary>
        public Amazon_SfpVersand()
        {
            PrintErrorLabel = false;
            PrintErrorLabels = false;
            CustomAdresseVerwenden = false;
        }
    }
}
