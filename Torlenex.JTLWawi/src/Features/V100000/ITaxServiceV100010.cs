/*
 * Extends the tax service with lookups keyed by delivery country code and company id, optionally
 * narrowed by state and shipping country.
 */
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.TaxAdministration;

namespace Torlenex.JTLWawi.Features.V100000
{
    public interface ITaxServiceV100010 : ITaxService
    {
        IEnumerable<ICountryRateOfTax> CountryRateOfTaxes { get; }
        bool ExistsTaxSettingsForShippingCountry(string deliveryCountryCode, int companyId, string shippingCountryCode, string deliveryCountryStateCode = null);
        /// <summary>
        /// The rate and tax-id lookups share one parameter list, so both can be called with the
        /// same country, state and company arguments.
        /// </summary>
        IEnumerable<ISteuersatz> GetRatesOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false);
        string GetTaxIdOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false);
        ISteuerklasse GetTaxClass(decimal taxRate, int companyId);
    }
}
