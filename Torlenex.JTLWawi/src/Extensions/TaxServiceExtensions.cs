using System;
using System.Collections.Generic;
using Catel;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthält sonstige extensionmethoden für den <see cref="ITaxService"/>.
    /// </summary>
    public static class TaxServiceExtensions
    {
        /// <summary>
        /// Prüft, ob es für das Versandland besondere Regelungen gibt.
        /// </summary>
        /// <param name="taxService">Der fragende Service.</param>
        /// <param name="deliveryCountryCode">Die Lieferlandkennung.</param>
        /// <param name="companyId">Die ID der verwendeten Firma.</param>
        /// <param name="shippingCountryCode">Die Versandlandkennung.</param>
        /// <param name="deliveryCountryStateCode">Die Kennung des Bundeslands des Lieferlandes.</param>
        /// <returns><c>true</c> falss es solche Regelungen gibt; Andernfalls <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="taxService"/> ist <c>null</c>.</exception>
        /// <exception cref="NotSupportedException">Der übergebene <see cref="ITaxService"/> implementiert <see cref="ITaxServiceV100010"/> nicht.</exception>
        public static bool ExistsTaxSettingsForShippingCountryEx(this ITaxService taxService, string deliveryCountryCode, int companyId,
            string shippingCountryCode, string deliveryCountryStateCode = null)
        {
            // Catel's check throws ArgumentNullException naming the parameter.
            Argument.IsNotNull(() => taxService);

            // The tax settings exist only on the ITaxServiceV100010 feature, so older services
            // fail with NotSupportedException instead of a silent false.
            if (!(taxService is ITaxServiceV100010 svc))
                throw new NotSupportedException(
                    "Der übergeben Service vom type ITaxService unstersützt ExistsTaxSettingsForShippingCountry nicht.");

            // The argument order differs from the parameter list of this method: the shipping
            // country comes before the state code.
            return svc.ExistsTaxSettingsForShippingCountry(deliveryCountryCode, companyId, shippingCountryCode,
                deliveryCountryStateCode);
        }

        /// <summary>
        /// Ermittelt alle Steuersätze, welche für das übergebene Lieferland gelten.
        /// </summary>
        /// <param name="taxService">Der fragende Service.</param>
        /// <param name="deliveryCountryCode">Die Lieferlandkennung.</param>
        /// <param name="companyId">Die ID der verwendeten Firma.</param>
        /// <param name="shippingCountryCode">Die Versandlandkennung.</param>
        /// <param name="deliveryCountryStateCode">Die Kennung des Bundeslands des Lieferlandes.</param>
        /// <param name="fallbackShippingToDefault">Gibt an, ob die Steuerregel des Lieferlands stattdessen für den Versand
        /// genutzt werden sollen, wenn es für das Versandland keine Regelung gibt.</param>
        /// <returns>Liste von Instanzen vom Typ <see cref="ISteuersatz"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="taxService"/> ist <c>null</c>.</exception>
        /// <exception cref="NotSupportedException">Der übergebene <see cref="ITaxService"/> implementiert <see cref="ITaxServiceV100010"/> nicht.</exception>
        public static IEnumerable<ISteuersatz> GetRatesOfTaxationEx(this ITaxService taxService, string deliveryCountryCode, int companyId,
            string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false)
        {
            Argument.IsNotNull(() => taxService);

            // Same feature check as above; without ITaxServiceV100010 no rates are computed.
            if (!(taxService is ITaxServiceV100010 svc))
                throw new NotSupportedException(
                    "Der übergeben Service vom type ITaxService unstersützt GetRatesOfTaxation nicht.");

            // Here the state code comes before the shipping country, which is the order of this
            // method's own parameters.
            return svc.GetRatesOfTaxation(deliveryCountryCode, companyId, deliveryCountryStateCode, shippingCountryCode,
                fallbackShippingToDefault);
        }

        /// <summary>
        /// Ermittelt die Steuer-ID (<see cref="ISteuersatz.SteuerId"/>), welche für das übergebene Lieferland gelten.
        /// </summary>
        /// <param name="taxService">Der fragende Service.</param>
        /// <param name="deliveryCountryCode">Die Lieferlandkennung.</param>
        /// <param name="companyId">Die ID der verwendeten Firma.</param>
        /// <param name="shippingCountryCode">Die Versandlandkennung.</param>
        /// <param name="deliveryCountryStateCode">Die Kennung des Bundeslands des Lieferlandes.</param>
        /// <param name="fallbackShippingToDefault">Gibt an, ob die Steuerregel des Lieferlands stattdessen für den Versand
        /// genutzt werden sollen, wenn es für das Versandland keine Regelung gibt.</param>
        /// <returns>Die Steuer-ID oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="taxService"/> ist <c>null</c>.</exception>
        /// <exception cref="NotSupportedException">Der übergebene <see cref="ITaxService"/> implementiert <see cref="ITaxServiceV100010"/> nicht.</exception>
        public static string GetTaxIdOfTaxationEx(this ITaxService taxService, string deliveryCountryCode, int companyId,
            string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false)
        {
            Argument.IsNotNull(() => taxService);

            // Same feature check as the other tax methods.
            if (!(taxService is ITaxServiceV100010 svc))
                throw new NotSupportedException(
                    "Der übergeben Service vom type ITaxService unstersützt GetTaxIdOfTaxation nicht.");

            // Returns the tax ID as a string, which may be null.
            return svc.GetTaxIdOfTaxation(deliveryCountryCode, companyId, deliveryCountryStateCode, shippingCountryCode,
                fallbackShippingToDefault);
        }
    }
}
