/*
 * Find-or-create and lookup operations of ProductService on its Context. Characteristic values,
 * shipping classes and commodity groups are looked up by text and inserted when missing, and
 * articles are counted or found by number, EAN or HAN. Every EnsureMerkmalWert overload ends in
 * the one taking a characteristic id: a name goes through EnsureMerkmal, and an IMerkmal gives its
 * MerkmalId. Lookups save nothing and return the first match or null. The Ensure methods save only
 * when they insert, except EnsureShippingClass, which always saves.
 */
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync,
        IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService,
        ISupplierProductServiceAsync
    {
        /// <summary>
        /// Searches by exact text within the characteristic and returns an existing value
        /// untouched. Only when no language row matches does it insert a new value and save.
        /// </summary>
        public override IMerkmalWert EnsureMerkmalWert(int merkmalId, string value, bool systemLanguage)
        {
            CheckDisposed();

            int langId = GetDefaultSpracheUsedId();
            int systemLangId = GetSystemLanguageUsedId();
            
            CharacteristicValue result = null;
            // Query and insert share one lock, so two threads using this lock cannot both miss the
            // value and both insert it. A C# lock does not coordinate with other processes writing
            // the same tables.
            lock (characteristic_value_lock)
            {
                // With systemLanguage, the system language is searched first and the default
                // language second; without it, only the default language is searched. Example:
                // systemLanguage is true and the text is stored only under the default language,
                // so this query misses and the second one hits.
                if (systemLanguage)
                {
                    result = (from t in Context.CharacteristicValues.Decompile()
                              join tSprache in Context.CharacteristicValueLanguages.Decompile() on t.MerkmalWertId equals tSprache.MerkmalWertId
                              where tSprache.SprachId == systemLangId && t.MerkmalId == merkmalId && tSprache.Wert == value
                              select t).FirstOrDefault();
                }

                if (result == null)
                {
                    result = (from t in Context.CharacteristicValues.Decompile()
                              join tSprache in Context.CharacteristicValueLanguages.Decompile() on t.MerkmalWertId equals tSprache.MerkmalWertId
                              where tSprache.SprachId == langId && t.MerkmalId == merkmalId && tSprache.Wert == value
                              select t).FirstOrDefault();
                }

                if (result != null)
                {
                    return result;
                }

                result = new CharacteristicValue
                {
                    MerkmalId = merkmalId,
                    Sort = 0
                };
                Context.CharacteristicValues.Add(result);

                // When systemLanguage is set, the same text is also stored under the system
                // language, so one call can add two language rows. The default-language row below
                // is always added.
                if (systemLanguage)
                {
                    // The language rows point at the new value through the MerkmalWert navigation,
                    // because result has no key before saving. The text fields other than Wert are
                    // written as empty strings, not null.
                    Context.CharacteristicValueLanguages.Add(new CharacteristicValueLanguage
                    {
                        MerkmalWert = result,
                        Wert = value,
                        SprachId = systemLangId,
                        Beschreibung = string.Empty,
                        MetaDescription = string.Empty,
                        MetaKeywords = string.Empty,
                        MetaTitle = string.Empty,
                        Seo = string.Empty
                    });
                }

                Context.CharacteristicValueLanguages.Add(new CharacteristicValueLanguage
                {
                    MerkmalWert = result,
                    Wert = value,
                    SprachId = langId,
                    Beschreibung = string.Empty,
                    MetaDescription = string.Empty,
                    MetaKeywords = string.Empty,
                    MetaTitle = string.Empty,
                    Seo = string.Empty
                });

                // Saving inside the lock means the next thread waiting on it finds the new row in
                // its lookup.
                ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            }

            return result;
        }

        public override IMerkmalWert EnsureMerkmalWert(IMerkmal merkmal, string value, bool systemLanguage)
        {
            if (merkmal == null)
            {
                throw new ArgumentNullException("merkmal");
            }

            return EnsureMerkmalWert(merkmal.MerkmalId, value, systemLanguage);
        }


        /// <summary>
        /// EnsureMerkmal finds or creates the characteristic by name first. The cast throws
        /// InvalidCastException if it returns an IMerkmal that is not a Characteristic.
        /// </summary>
        public override IMerkmalWert EnsureMerkmalWert(string name, string value, bool systemLanguage)
        {
            CheckDisposed();
            var merk = (Characteristic)EnsureMerkmal(name, systemLanguage);
            return EnsureMerkmalWert(merk, value, systemLanguage);
        }

        /// <summary>
        /// Matches the name exactly, unlike EnsureWarengruppe. It saves on both paths, so other
        /// pending changes in Context are written by this call too.
        /// </summary>
        public override int EnsureShippingClass(string shiipingClass)
        {
            var sc = Context.ShipmentClasses.FirstOrDefault(x => x.Name == shiipingClass);

            if (sc == null)
            {
                sc = Context.ShipmentClasses.Create();
                Context.ShipmentClasses.Add(sc);
                sc.Name = shiipingClass;
            }

            Context.SaveChanges();
            return sc.VersandklasseId;
        }

        /// <summary>
        /// Null or blank names are rejected by Argument.IsNotNullOrWhitespace. The comparison
        /// lowercases and trims both sides, so "  Obst " finds a stored "obst". A new group keeps
        /// the name exactly as passed, spaces included.
        /// </summary>
        public override int EnsureWarengruppe(string warengruppe)
        {
            Argument.IsNotNullOrWhitespace(() => warengruppe);
            CheckDisposed();

            var wg = (from t in Context.CommodityGroups
                      where t.Name.ToLower().Trim() == warengruppe.ToLower().Trim()
                      select t).FirstOrDefault();

            if (wg != null)
            {
                return wg.WarengruppeId;
            }

            wg = new CommodityGroup
            {
                Name = warengruppe
            };
            Context.CommodityGroups.Add(wg);
            Context.SaveChanges();
            return wg.WarengruppeId;
        }

        /// <summary>
        /// Builds SELECT COUNT(*) over tArtikel from the filters' SQL fragments, each taken from
        /// Filter.GetStatement(this) and inserted as text. No filters counts every article; two
        /// filters give "... WHERE a AND b".
        /// </summary>
        public override int FilteredArtikelCount(params Filter[] filter)
        {
            CheckDisposed();
            string sql = "SELECT COUNT(*) FROM [dbo].[tArtikel]";
            if (filter.Length > 0)
            {
                sql += " WHERE ";
            }

            foreach (var item in filter)
            {
                if (item != filter.First())
                {
                    sql += " AND ";
                }

                sql += item.GetStatement(this);
            }

            return Context.Database.SqlQuery<int>(sql).FirstOrDefault();
        }

        /// <summary>
        /// Always throws NotSupportedException, so articles cannot be listed by provider type
        /// through this service.
        /// </summary>
        public override IQueryable<IArtikel> GetAllArtikelByProvider(Type tp)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the shops linked to the article through ProductShops. The query is returned
        /// unexecuted and runs when enumerated, so Context must still be usable at that point.
        /// </summary>
        public override IEnumerable<IShop> GetArticleShops(int articleId)
        {
            return (from t in Context.ProductShops
                    join s in Context.EfShops on t.ShopId equals s.ShopId
                    where t.ArtikelId == articleId
                    select s).Decompile();
        }

        /// <summary>
        /// With active null, the article number alone decides. With a value, Aktiv must equal it
        /// too. No ordering is applied, so if several articles share the number, which one comes
        /// back is not fixed.
        /// </summary>
        public override IArtikel GetArtikelByArtikelnummer(string articleNumber, bool? active = null)
        {
            CheckDisposed();
            if (active.HasValue)
            {
                return (from t in Context.Products.Decompile()
                        where t.Artikelnummer == articleNumber && t.Aktiv == active.Value
                        select t).FirstOrDefault();
            }
            else
            {
                return (from t in Context.Products.Decompile()
                        where t.Artikelnummer == articleNumber
                        select t).FirstOrDefault();
            }
        }

        public override IArtikel GetArtikelByEAN(string ean, bool? active = null)
        {
            CheckDisposed();
            if (active.HasValue)
            {
                return (from t in Context.Products.Decompile()
                        where t.EAN == ean && t.Aktiv == active.Value
                        select t).FirstOrDefault();
            }
            else
            {
                return (from t in Context.Products.Decompile()
                        where t.EAN == ean
                        select t).FirstOrDefault();
            }
        }

        /// <summary>
        /// Unlike the number and EAN lookups, inactive articles are always excluded here.
        /// </summary>
        public override IArtikel GetArtikelByHan(string p)
        {
            CheckDisposed();
            
            return (from a in Context.Products.Decompile()
                    where a.HAN == p && a.Aktiv
                    select a).FirstOrDefault();
        }
    }
}
