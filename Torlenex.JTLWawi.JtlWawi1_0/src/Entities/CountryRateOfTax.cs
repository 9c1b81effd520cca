/*
 * Holds the tax rates for a CountryCode and KurzelBundesland as five nullable decimal rates plus a
 * nullable delivery threshold. It exposes the related country through ICountryRateOfTax.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.TaxAdministration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class CountryRateOfTax : EfBaseEntity, ICountryRateOfTax {

        public string CountryCode { get; set; }

        public string KurzelBundesland { get; set; }

        /// <summary>
        /// Each rate is nullable, so a missing rate stays null instead of reading as zero.
        /// </summary>
        public decimal? StarkErmaessigterSatz { get; set; }

        public decimal? ErmaessigterSatzNiedrig { get; set; }

        public decimal? ErmaessigterSatz { get; set; }

        public decimal? NormalerSatz { get; set; }

        public decimal? ZwischenSatz { get; set; }

        public decimal? DeliveryThreshold { get; set; }

        public byte[] Rowversion { get; set; }
        /// <summary>
        /// The interface setter casts to EfCountry. Any other ILand implementation throws
        /// InvalidCastException, while null clears the navigation.
        /// </summary>
        [NotMapped]
        ILand ICountryRateOfTax.Country { get => Country; set => Country = (EfCountry)value; }

        //Navigationen
        public virtual EfCountry Country { get; set; }
    }
}
