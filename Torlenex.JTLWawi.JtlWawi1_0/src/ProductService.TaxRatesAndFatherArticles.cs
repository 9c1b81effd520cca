/*
 * Resolves the default tax rate for a tax class and company, and finds father articles of bundles
 * by article number, GTIN or manufacturer number. The tax path runs from the tax class id to a
 * company (the one given, or the first active one), then to the country whose Name equals the
 * company's Land, then to a rate of a zone that lists that country's ISO code. Each father lookup
 * unions the fathers of matching children with matching articles that are fathers themselves, and
 * returns the first. GetFilteredArtikel runs raw SQL built from Filter fragments.
 */
using Catel;
using DelegateDecompiler;
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        public override ISteuersatz GetDefaultSteuersatz(string taxClass = null, IFirma company = null)
        {
            CheckDisposed();
            var taxClassId = GetSteuerklasseId(taxClass);
            // With no company given, the first active company is used. No ordering decides which
            // one when several are active.
            if (company == null)
            {
                company = Context.EfCompanies.Decompile().Where(t => t.Aktiv).FirstOrDefault();
            }

            // No company or no matching country yields null, which GetDefaultSteuersatzValue turns
            // into 0.
            if (company == null)
                return null;

            var land = Context.EfCountries.Decompile().Where(t => t.Name == company.Land).FirstOrDefault();
            if (land == null)
                return null;
            // Takes the rates for this tax class from every zone that lists the country, and the
            // lowest Priorität wins. Rates with Priorität 1 and 2 give the one with 1.
            var res = (from t in Context.RateOfTaxes
                       join d in Context.TaxZoneCountries on t.SteuerzoneId equals d.TaxZoneId
                       where d.CountryCode == land.ISO && t.SteuerklasseId == taxClassId
                       orderby t.Priorität
                       select t).FirstOrDefault();

            return res;
        }

        public override decimal GetDefaultSteuersatzValue(string steuerklasse = null, IFirma firma = null)
        {
            CheckDisposed();
            return GetDefaultSteuersatz(steuerklasse, firma)?.Satz ?? decimal.Zero;
        }

        /// <summary>
        /// Suche eines Vaterartikels eines Artikelbundles anhand der Artikelnummer
        /// </summary>
        /// <param name="articleNumber">Die zusuchene Artikelnummer eines Vaterartikels</param>
        /// <returns>Der Vaterartikel</returns>
        public override IArtikel GetFatherArticleByArticleNumber(string articleNumber)
        {
            Argument.IsNotNullOrWhitespace(() => articleNumber);

            var children = Context.Products.Decompile();
            var fathers = Context.Products.Decompile();

            var res = from t1 in children
                      join f1 in fathers
                       on t1.VaterArtikelId equals f1.ArtikelId
                      where t1.Artikelnummer == articleNumber
                      select f1;

            // Example: a child with this number and VaterArtikelId 5 contributes article 5, and a
            // father carrying the number itself contributes itself. Union drops duplicates.
            // Without ordering, which of the two comes first is not fixed when both exist.
            var p = res.Union(Context.Products.Decompile().Where(t => t.Artikelnummer == articleNumber).Where(t => t.IstVater));
            return p.FirstOrDefault();
        }

        public override IArtikel GetFatherArticleByGtin(string gtin)
        {
            Argument.IsNotNullOrWhitespace(() => gtin);

            var children = Context.Products.Decompile();
            var fathers = Context.Products.Decompile();

            var res = from t1 in children
                      join f1 in fathers
                       on t1.VaterArtikelId equals f1.ArtikelId
                      where t1.EAN == gtin
                      select f1;

            var p = res.Union(Context.Products.Decompile().Where(t => t.EAN == gtin).Where(t => t.IstVater));
            return p.FirstOrDefault();
        }

        public override IArtikel GetFatherArticleByManufactureArticleNumber(IHersteller manufacture, string manufactureArticleNumber)
        {
            Argument.IsNotNull(() => manufacture);
            Argument.IsNotNullOrWhitespace(() => manufactureArticleNumber);

            var children = Context.Products.Decompile();
            var fathers = Context.Products.Decompile();

            var res = from t1 in children
                      join f1 in fathers
                       on t1.VaterArtikelId equals f1.ArtikelId
                      where t1.HAN == manufactureArticleNumber
                      where t1.HerstellerId == manufacture.HerstellerId

                      select f1;

            // Both branches also require the manufacturer's HerstellerId, so the same HAN under
            // another manufacturer is never matched.
            var p = res.Union(Context.Products.Decompile().Where(t => t.HAN == manufactureArticleNumber).Where(t => t.HerstellerId == manufacture.HerstellerId).Where(t => t.IstVater));
            return p.FirstOrDefault();
        }

        /// <summary>
        /// Holt die gefilterten Artikel
        /// </summary>
        public override IEnumerable<IArtikel> GetFilteredArtikel(params Filter[] filter)
        {
            CheckDisposed();
            // A null array throws here, before the try, so the empty-result fallback does not
            // apply to it.
            Argument.IsNotNull(() => filter);

            try
            {
                var sqlStmt = $"SELECT * FROM [dbo].[tArtikel]" + (filter.Length > 0 ? " WHERE " : string.Empty);
                foreach (var f in filter)
                {
                    if (f != filter.First())
                    {
                        sqlStmt += " AND ";
                    }

                    sqlStmt += f.GetStatement(this);
                }

                // Database.SqlQuery runs when the result is enumerated, so errors from executing
                // the SQL surface in the caller's loop, outside this catch. The rows are not
                // tracked by Context.
                var products = Context.Database.SqlQuery<Product>(sqlStmt).Select(t => t);
                return products;
            }
            catch (System.Exception)
            {
                return Enumerable.Empty<IArtikel>();
            }

        }
    }
}
