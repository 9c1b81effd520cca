/*
 * Maps one row of a product view carrying fulfillment-network fields onto a flat class with no
 * logic of its own; the properties only carry values. Each trailing comment names the source
 * column, and where a column name has a dot the property name puts 46 in that place, so
 * Identifier46Ean is read from identifier.ean. The lengths noted in those comments are not checked
 * here, so nothing in this class stops a longer string from being assigned.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ProductView : EfBaseEntity
    {

        public int Pk { get; set; } // pk
        public string Jfsku { get; set; } // jfsku (length: 20)
        public string Name { get; set; } // name (length: 200)
        public string MerchantSku { get; set; } // merchantSKU (length: 254)
        public string WawiProductNumber { get; set; } // wawiProductNumber (length: 20)
        public string ProductGroup { get; set; } // productGroup (length: 100)
        public string OriginCountry { get; set; } // originCountry (length: 50)
        /// <summary>
        /// Weight, NetWeight, the three dimensions and the retail amount are non-nullable decimals,
        /// so a new instance holds 0 for each until set, and 0 cannot be told apart from an absent
        /// value.
        /// </summary>
        public decimal Weight { get; set; } // weight
        public decimal NetWeight { get; set; } // netWeight
        public string Note { get; set; } // note (length: 500)
        public string Manufacturer { get; set; } // manufacturer (length: 200)
        public string Identifier46Ean { get; set; } // identifier.ean (length: 50)
        public string Identifier46Isbn { get; set; } // identifier.isbn (length: 50)
        public string Identifier46Upc { get; set; } // identifier.upc (length: 50)
        public string Identifier46Asin { get; set; } // identifier.asin (length: 50)
        /// <summary>
        /// The warehouse and specification flags are bool? and may be null, so a test such as ==
        /// true treats null the same as false.
        /// </summary>
        public bool? IsWarehouseActive { get; set; } // isWarehouseActive
        public bool? Specifications46IsBatch { get; set; } // specifications.isBatch
        public bool? Specifications46IsDivisible { get; set; } // specifications.isDivisible
        public bool? Specifications46IsBestBefore { get; set; } // specifications.isBestBefore
        public bool? Specifications46IsSerialNumber { get; set; } // specifications.isSerialNumber
        public string Specifications46HazardIdentifier { get; set; } // specifications.hazardIdentifier (length: 20)
        public string Specifications46UnNumber { get; set; } // specifications.unNumber (length: 50)
        public string Specifications46Taric { get; set; } // specifications.taric (length: 50)
        public string Specifications46Fnsku { get; set; } // specifications.fnsku (length: 50)
        public bool? Specifications46IsBillOfMaterials { get; set; } // specifications.isBillOfMaterials
        /// <summary>
        /// Unlike the neighbouring flags this one is a byte, so it cannot be null and is read as a
        /// number rather than as true or false.
        /// </summary>
        public byte Specifications46IsVariationCombination { get; set; } // specifications.isVariationCombination
        public bool? Specifications46IsConfiguration { get; set; } // specifications.isConfiguration
        public string Identifier46Mpn46Manufacturer { get; set; } // identifier.mpn.manufacturer (length: 200)
        public string Identifier46Mpn46PartNumber { get; set; } // identifier.mpn.partNumber (length: 200)
        public decimal Dimensions46Width { get; set; } // dimensions.width
        public decimal Dimensions46Length { get; set; } // dimensions.length
        public decimal Dimensions46Height { get; set; } // dimensions.height
        public decimal NetRetailPrice46Amount { get; set; } // netRetailPrice.amount
        public string NetRetailPrice46Currency { get; set; } // netRetailPrice.currency (length: 3)
        /// <summary>
        /// FfnCondition and ZustandKey are nullable ints and stay null when the column has no
        /// value.
        /// </summary>
        public int? FfnCondition { get; set; } // FfnCondition
        public int? ZustandKey { get; set; } // ZustandKey

        public FulfillmentNetwork_ProductView()
        {
        }
    }
}
