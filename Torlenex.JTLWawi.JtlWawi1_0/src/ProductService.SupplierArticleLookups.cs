/*
 * Looks up products, supplier items, manufacturers, suppliers, shops and tax classes in the
 * Context sets of the product service. Most lookups call CheckDisposed first and then return a
 * query or single record. The supplier-item queries start from the supplier item set. They join
 * products (and, for the manufacturer variant, manufacturers) only to filter, and they yield the
 * supplier item rows. The optional supplier id is applied as one extra filter. These queries are
 * returned unenumerated, so they run against Context only when the caller iterates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService,
        IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        /// <summary>
        /// This overload lists no function attributes, so every name yields an empty sequence.
        /// </summary>
        public override IEnumerable<string> GetFunktionsAttribute(string name)
        {
            return Array.Empty<string>();
        }

        /// <summary>
        /// The product's value of the named function attribute as text, read as the product's own
        /// GetFunktionsAttribute reads it; null when no value is stored.
        /// </summary>
        public override string GetFunktionsAttribute(int artikelId, string funktionsAttribute)
        {
            return TryGetAttributeValue(artikelId, funktionsAttribute, out string value, NAttributeArt.FunctionAttribute) ? value : null;
        }

        public override IHersteller GetHerstellerById(int id)
        {
            CheckDisposed();
            // SingleOrDefault gives null when no manufacturer has the id and throws when more than
            // one does.
            return Context.Manufactors.SingleOrDefault(x => x.HerstellerId == id);
        }

        ILieferant IProductService.GetLieferantByFirma(string cFirma)
        {
            // The company name must match exactly. When several suppliers share it, the first one
            // the query returns is used, and null is returned when none match.
            return Context.Suppliers.Where(lieferant => lieferant.Firma == cFirma).FirstOrDefault();
        }

        ILieferant IProductService.GetLieferantByNummer(string cNummer)
        {
            // Both sides are lowered, so the match ignores case: "L-100" finds a supplier stored
            // as "l-100". A null cNummer throws NullReferenceException here before any query runs.
            cNummer = cNummer.ToLower();
            return Context.Suppliers.Where(lieferant => lieferant.LieferantNummer.ToLower() == cNummer).FirstOrDefault();
        }

        public override IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelId(int articleId, int? supplierId = null)
        {
            CheckDisposed();
            // Without a supplier id, the rows of every supplier for the article come back; with
            // one, at most that supplier's rows remain.
            if (supplierId != null)
                return Context.SupplierProducts.Decompile()
                    .Where(t => t.ArtikelId == articleId && t.LieferantId == supplierId.Value);
            return Context.SupplierProducts.Decompile().Where(t => t.ArtikelId == articleId);
        }

        public override IEnumerable<ILieferArtikel> GetLieferArtikelByArtikelnummer(string supplierArticleNumber,
            int? supplierId = null)
        {
            CheckDisposed();
            // The supplier's own article number is compared exactly; the same number may occur for
            // several suppliers unless supplierId narrows it.
            if (supplierId != null)
                return Context.SupplierProducts.Decompile().Where(t => t.LiefArtNr == supplierArticleNumber && t.LieferantId == supplierId.Value);
            return Context.SupplierProducts.Decompile().Where(t => t.LiefArtNr == supplierArticleNumber);
        }

        public override IEnumerable<ILieferArtikel> GetLieferArtikelByArtNummer(string articleNumber,
            int? supplierId = null)
        {
            CheckDisposed();
            // The inner join pairs each supplier item with its product by article id. Only items
            // whose product has this article number and is active survive, and only the supplier
            // item half of each pair is returned.
            if (supplierId != null)
                return Context.SupplierProducts.Decompile().Join(Context.Products.Decompile(), t => t.ArtikelId,
                    a => a.ArtikelId, (t, a) => new {t, a}).Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.a.Artikelnummer == articleNumber && h__TransparentIdentifier0.a.Aktiv && h__TransparentIdentifier0.t.LieferantId == supplierId.Value)
                    .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.t);
            return Context.SupplierProducts.Decompile().Join(Context.Products.Decompile(), t => t.ArtikelId,
                    a => a.ArtikelId, (t, a) => new {t, a}).Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.a.Artikelnummer == articleNumber && h__TransparentIdentifier0.a.Aktiv)
                .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.t);
        }

        public override IEnumerable<ILieferArtikel> GetLieferArtikelByEan(string ean, int? supplierId = null)
        {
            CheckDisposed();
            // This mirrors the article-number lookup but filters on the product's EAN. A product
            // with three supplier rows yields three results.
            if (supplierId != null)
                return Context.SupplierProducts.Decompile().Join(Context.Products.Decompile(), t => t.ArtikelId,
                    a => a.ArtikelId, (t, a) => new {t, a}).Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.a.EAN == ean && h__TransparentIdentifier0.a.Aktiv && h__TransparentIdentifier0.t.LieferantId == supplierId.Value)
                    .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.t);
            return Context.SupplierProducts.Decompile().Join(Context.Products.Decompile(), t => t.ArtikelId,
                    a => a.ArtikelId, (t, a) => new {t, a}).Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.a.EAN == ean && h__TransparentIdentifier0.a.Aktiv)
                .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.t);
        }

        /// <summary>
        /// Like the barcode lookup, but the item is matched by its manufacturer article number and its
        /// manufacturer's name; inactive items are excluded.
        /// </summary>
        public override IEnumerable<ILieferArtikel> GetLieferArtikelByHan(string han, string hersteller, int? lieferant = null)
        {
            CheckDisposed();
            // Both joins are inner joins, so items whose product has no matching manufacturer row
            // never appear, even when the HAN matches.
            var supplierProducts = Context.SupplierProducts.Decompile()
                .Join(Context.Products.Decompile(), t => t.ArtikelId, a => a.ArtikelId, (t, a) => new { t, a })
                .Join(Context.Manufactors.Decompile(), x => x.a.HerstellerId, h => h.HerstellerId, (x, h) => new { x.t, x.a, h })
                .Where(x => x.a.HAN == han && x.h.Name == hersteller && x.a.Aktiv);
            // The supplier filter is composed onto the same query only when a value is given, so
            // one query shape serves both cases.
            if (lieferant != null)
                supplierProducts = supplierProducts.Where(x => x.t.LieferantId == lieferant.Value);
            return supplierProducts.Select(x => x.t);
        }

        public override int GetShopId(string cName)
        {
            CheckDisposed();
            try
            {
                // Single throws InvalidOperationException when no shop has the name and also when
                // several do.
                return Context.EfShops.Where(t => t.Name == cName).Select(t => t.ShopId).Single();
            }
            catch (InvalidOperationException)
            {
                // Both the missing and the ambiguous case surface as ShopNotFoundException.
                throw new ShopNotFoundException();
            }
        }

        public override ISteuerklasse GetSteuerklasse(string steuerklasse = null)
        {
            CheckDisposed();
            IQueryable<ISteuerklasse> steuerklassen;
            // A null or empty name selects the class flagged as standard; any other value must
            // equal a class name exactly.
            if (string.IsNullOrEmpty(steuerklasse))
                steuerklassen = Context.TaxClasses.Decompile().Where(x => x.Standard);
            else
                steuerklassen = Context.TaxClasses.Decompile().Where(x => x.Name == steuerklasse);
            // FirstOrDefault yields null when nothing matches, and the first row when several
            // classes are flagged standard or share the name.
            return steuerklassen.FirstOrDefault();
        }
    }
}
