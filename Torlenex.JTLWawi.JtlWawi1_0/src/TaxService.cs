/*
 * Looks up tax classes, tax zones, tax rates and VAT IDs in the database context for a company, a
 * delivery country and a shipping country. Zone lookups join tax zones with their zone-country
 * rows, try the company's own zones first and, in most paths, fall back to zones stored with
 * company id 0. The rate and tax-ID queries first call PrepareTaxation, which settles the shipping
 * country and throws unless the company has a VAT ID row for it. The collection properties hand
 * out the context's sets directly, and AddOrUpdateTaxBracket writes a tax key and saves.
 */
using System.Data;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell.TaxAdministration;
using Torlenex.JTLWawi.Features.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    class TaxService : EfBaseTaxService<JtlWawiDbContext, TaxService>, ITaxService, ITaxServiceV100010
    {
        public TaxService(IDbConnection conn) : base(conn)
        {
        }

        public TaxService(string connString) : base(connString)
        {
        }

        /// <summary>
        /// The context is cast with as, so a context of any other type reaches the base constructor
        /// as null.
        /// </summary>
        public TaxService(System.Data.Entity.DbContext conn) : base(conn as JtlWawiDbContext)
        {
        }

        public override ISteuerklasse GetTaxClass(decimal taxRate)
        {
            // With company 0, the company-specific zone query already targets the shared zones
            // that carry company id 0.
            return GetTaxClass(taxRate, 0);
        }

        public override IEnumerable<ISteuerklasse> TaxBrackets => Context.TaxClasses;
        public override IEnumerable<ISteuersatz> RatesOfTaxation => Context.RateOfTaxes;
        public override IEnumerable<ISteuerSchluessel> TaxKeys => Context.TaxKeys;

        public override IEnumerable<ISteuerzone> TaxZones => Context.TaxZones;

        public override ISteuerklasse GetTaxClass(decimal taxRate, int companyId)
        {
            // SingleOrDefault throws if two companies share the id. When no company has it, the
            // first active company is used, but only to pick the country; the zone filters below
            // still use the companyId that was passed in.
            Entities.EfCompany company = Context.EfCompanies.SingleOrDefault(x => x.FirmaId == companyId)
                ?? Context.EfCompanies.Decompile().FirstOrDefault(x => x.Aktiv);
            // Germany is the default when no company was found or its CountryIso is null.
            string countryIso = company?.CountryIso ?? "DE";

            // Get tax zone which matches company country code
            Entities.TaxZone taxZone = Context.TaxZones
                                            .Join(Context.TaxZoneCountries, t => t.SteuerzoneId, tl => tl.TaxZoneId,
                                                  (t, tl) => new {t, tl})
                                            .Where(h => h.tl.CountryCode == countryIso && h.t.CountryIso == countryIso)
                                            .Where(h => h.t.CompanyId == companyId)
                                            .Select(h => h.t)
                                            .SingleOrDefault();
            // Both the zone's CountryIso and the zone-country code must equal the company country,
            // so only domestic zones qualify; SingleOrDefault throws if more than one zone
            // matches.
            if (taxZone == null)
            {
                // Default tax zone check
                taxZone = Context.TaxZones
                                 .Join(Context.TaxZoneCountries, t => t.SteuerzoneId, tl => tl.TaxZoneId,
                                       (t, tl) => new {t, tl})
                                 .Where(h => h.tl.CountryCode == countryIso && h.t.CountryIso == countryIso)
                                 .Where(h => h.t.CompanyId == 0)
                                 .Select(h => h.t)
                                 .SingleOrDefault();
            }

            // Once a zone is found, the rate query joins rates to their tax class and returns the
            // class of the first rate in that zone whose Satz equals taxRate. For example, 19
            // matches 19.00 but not 19.5.
            if (taxZone == null)
            {
                return null;
            }

            // Get tax rate object with defined rate and tax zone
            var rateOfTax = Context.RateOfTaxes
                                   .Join(Context.TaxClasses,
                                         t => t.SteuerklasseId,
                                         tc => tc.SteuerklasseId,
                                         (t, tc) => new {t, tc})
                                   .Where(h => h.t.Satz == taxRate)
                                   .Where(h => h.t.SteuerzoneId == taxZone.SteuerzoneId)
                                   .Select(h => h.tc)
                                   .FirstOrDefault();
            // If neither zone query matched, null is returned before the rate query runs.
            return rateOfTax;
        }

        /// <summary>
        /// Like the other collection properties, this exposes the context set itself rather than a
        /// copy.
        /// </summary>
        public override IEnumerable<ICountryRateOfTax> CountryRateOfTaxes => Context.CountryRateOfTaxes;

        public override ISteuerSchluessel AddOrUpdateTaxBracket(ISteuerSchluessel taxBracket)
        {
            Argument.IsNotNull(() => taxBracket);
            // The cast below needs a TaxKey, so any other implementation is rejected here.
            Argument.IsOfType(() => taxBracket, typeof(TaxKey));
            CheckDisposed();
            var entity = (TaxKey)taxBracket;
            // An id of 0 marks a new key, which gets the next free id.
            if (taxBracket.SteuerschluesselId == 0)
            {
                // New entry, get new ID
                int next = Context.TaxKeys.Max(x => x.SteuerschluesselId);
                // The id is the current maximum plus one; if the highest id is 12, the new key
                // gets 13.
                next++;
                taxBracket.SteuerschluesselId = next;
            }

            // The row whose id equals the key's id, given or just assigned, is updated from the
            // entity. SaveChanges then runs through ExceptionService.ProcessWithRetry.
            Context.TaxKeys.Update(t => t.SteuerschluesselId == taxBracket.SteuerschluesselId, entity);
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return taxBracket;
        }
        
        public override bool ExistsTaxSettingsForShippingCountry(string deliveryCountryCode, int companyId, string shippingCountryCode,
                                                                 string deliveryCountryStateCode = null)
        {
            Argument.IsNotNullOrWhitespace(() => deliveryCountryCode);
            Argument.IsNotNullOrWhitespace(() => shippingCountryCode);
            // The result depends only on whether the company has a VAT ID row for the shipping
            // country; the delivery codes are only checked for being non-blank.
            bool exists = Context.EfCompanyUStIdNrs.Where(t => t.FirmaId == companyId && t.CountryIso == shippingCountryCode).Any();
            return exists;
        }

        public override IEnumerable<ISteuersatz> GetRatesOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false)
        {
            Argument.IsNotNullOrWhitespace(() => deliveryCountryCode);
            // Company 0 is allowed here, while GetTaxIdOfTaxation requires at least 1.
            Argument.IsMinimal(() => companyId, 0);

            // This may throw NoTaxIdForShippingCountryExistsException; otherwise it returns the
            // shipping country that is used from here on.
            shippingCountryCode = PrepareTaxation(companyId, shippingCountryCode, fallbackShippingToDefault);

            if (deliveryCountryStateCode == null)
            {
                // A null state code becomes empty, so the comparison below matches zone-country
                // rows whose state code is empty.
                deliveryCountryStateCode = string.Empty;
            }

            // A zone matches when one of its countries has the delivery country and state, the
            // zone itself belongs to the shipping country, and it is the company's own zone.
            Entities.TaxZone taxZone = Context.TaxZones
                                              .Join(Context.TaxZoneCountries, t => t.SteuerzoneId, tl => tl.TaxZoneId,
                                                    (t, tl) => new {t, tl})
                                              .Where(h => h.tl.CountryCode == deliveryCountryCode &&
                                                          h.tl.CountryStateCode == deliveryCountryStateCode)
                                              .Where(h => h.t.CountryIso == shippingCountryCode)
                                              .Where(h => h.t.CompanyId == companyId)
                                              .Select(h => h.t)
                                              .SingleOrDefault();
            if (taxZone == null)
            {
                // Default tax zone check
                taxZone = Context.TaxZones
                                 .Join(Context.TaxZoneCountries, t => t.SteuerzoneId, tl => tl.TaxZoneId,
                                       (t, tl) => new {t, tl})
                                 .Where(h => h.tl.CountryCode == deliveryCountryCode &&
                                             h.tl.CountryStateCode == deliveryCountryStateCode)
                                 .Where(h => h.t.CountryIso == shippingCountryCode)
                                 .Where(h => h.t.CompanyId == 0)
                                 .Select(h => h.t)
                                 .SingleOrDefault();
            }

            // Unlike GetTaxClass, which returns null, a missing zone is an error here.
            if (taxZone == null)
            {
                throw new NoMatchingTaxZoneDefinedException();
            }

            // The query is returned unexecuted, so it runs when enumerated and needs the context
            // to still be open.
            return Context.RateOfTaxes
                          .Where(t => t.SteuerzoneId == taxZone.SteuerzoneId);
        }

        public override string GetTaxIdOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false)
        {
            Argument.IsNotNullOrWhitespace(() => deliveryCountryCode);
            Argument.IsMinimal(() => companyId, 1);

            shippingCountryCode = PrepareTaxation(companyId, shippingCountryCode, fallbackShippingToDefault);

            if (deliveryCountryStateCode == null)
            {
                deliveryCountryStateCode = string.Empty;
            }

            // Only the company's own zones are searched here; there is no fallback to company 0.
            Entities.TaxZone taxZone = Context.TaxZones
                                              .Join(Context.TaxZoneCountries, t => t.SteuerzoneId, tl => tl.TaxZoneId,
                                                    (t, tl) => new {t, tl})
                                              .Where(h => h.tl.CountryCode == deliveryCountryCode &&
                                                          h.tl.CountryStateCode == deliveryCountryStateCode)
                                              .Where(h => h.t.CountryIso == shippingCountryCode)
                                              .Where(h => h.t.CompanyId == companyId)
                                              .Select(h => h.t)
                                              .SingleOrDefault();
            string taxNr = null;
            // The shipping-country VAT ID is used only when a matching zone exists.
            if (taxZone != null)
            {
                taxNr = Context.EfCompanyUStIdNrs
                               .Where(t => t.FirmaId == companyId &&
                                           t.CountryIso == shippingCountryCode)
                               .Select(t => t.UStId)
                               .SingleOrDefault();
            }
            // If there is no zone or no shipping-country VAT ID, the VAT ID for the delivery
            // country is used. For example, shipping DE and delivery AT with no zone gives the
            // company's AT ID, or null if it has none.
            return taxNr ?? Context.EfCompanyUStIdNrs
                                 .Where(t => t.FirmaId == companyId &&
                                             t.CountryIso == deliveryCountryCode)
                                 .Select(t => t.UStId)
                                 .SingleOrDefault();
        }

        /// <summary>
        /// If shipping is FR, no FR VAT ID exists and the fallback flag is set, the company
        /// country, say DE, is tried instead; if a DE ID exists, DE is returned, otherwise the
        /// method throws.
        /// </summary>
        private string PrepareTaxation(int companyId, string shippingCountryCode, bool fallbackShippingToDefault)
        {
            if (shippingCountryCode == null)
            {
                // If the company does not exist this yields null, the existence check then fails
                // and the method throws.
                shippingCountryCode = GetCompanyCountryCode(companyId);
            }

            bool exists = ExistsTaxIdForShippingCountryCode(companyId, shippingCountryCode);
            if (!exists && fallbackShippingToDefault)
            {
                shippingCountryCode = GetCompanyCountryCode(companyId);
                exists = ExistsTaxIdForShippingCountryCode(companyId, shippingCountryCode);
            }

            if (!exists)
            {
                throw new NoTaxIdForShippingCountryExistsException();
            }

            return shippingCountryCode;
        }

        /// <summary>
        /// Reports whether the company has at least one VAT ID row for the country.
        /// </summary>
        private bool ExistsTaxIdForShippingCountryCode(int companyId, string shippingCountryCode)
        {
            return Context.EfCompanyUStIdNrs
                          .Where(t => t.FirmaId == companyId && t.CountryIso == shippingCountryCode).Any();
        }

        /// <summary>
        /// Returns null when no company has the id; SingleOrDefault throws if several do.
        /// </summary>
        private string GetCompanyCountryCode(int companyId)
        {
            return Context.EfCompanies.Where(t => t.FirmaId == companyId).Select(t => t.CountryIso).SingleOrDefault();
        }
    }
}
