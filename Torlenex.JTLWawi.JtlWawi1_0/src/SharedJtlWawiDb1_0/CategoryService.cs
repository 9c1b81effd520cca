/*
 * Reads and writes category data in the JTL Wawi database through a shared Entity Framework
 * context, exposing its entity sets as queryables of the model interfaces. Read methods build
 * composable queries: the shop-filtered overloads wrap the unfiltered ones and add a join to the
 * shop link table, and product lookups either join the category-product links directly or go
 * through Context.IfKategoriebaum when recursive. AddOrUpdateCategoryText upserts per-language
 * text rows and saves once at the end. Attribute writes run in a transaction and save twice.
 */
using Common.Logging;
using DelegateDecompiler;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;

namespace SharedJtlWawiDb1_0
{
    internal class CategoryService : EfBaseCategoryService<JtlWawiDbContext, CategoryService>
    {
        /// <summary>
        /// The argument is cast with 'as', so a context of any other type reaches the base
        /// constructor as null.
        /// </summary>
        public CategoryService(DbContext oldctx) : base(oldctx as JtlWawiDbContext)
        {
        }

        public CategoryService(IDbConnection conn) : base(conn)
        {
        }

        public CategoryService(string connStr) : base(connStr)
        {
        }


        /// <summary>
        /// Used only by TrySetAttributeValue to record failures it swallows.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(CategoryService));

        /// <summary>
        /// The entity sets are returned as interface queryables, so callers can keep composing
        /// queries that run in the database.
        /// </summary>
        public override IQueryable<IKategorie100000> Categories => Context.Categories.Decompile();

        public override IQueryable<IKategorieSprache100000> CategoryLanguages => Context.CategoryLanguages.Decompile();

        public override IQueryable<IKategorieShop100000> CategoryShops => Context.CategoryShops.Decompile();

        public override IQueryable<ICategoryAttribute> CategoryAttributes => Context.CategoryAttributs.Decompile();

        public override IQueryable<ICategoryAttributeLanguage> CategoryAttributeLanguages => Context.CategoryAttributLanguages.Decompile();

        /// <summary>
        /// Each entry addresses one text row by category, language, platform and shop, creating it
        /// if absent. SaveChanges runs once after the loop, so no save happens if any entry throws.
        /// </summary>
        public override void AddOrUpdateCategoryText(int categoryId, params TextValueUpdateIdentifier[] values)
        {
            if (values == null)
                throw new ArgumentNullException("values");

            // SingleOrDefault also throws if the id matches more than one category.
            if (Context.Categories.Where(x => x.KategorieId == categoryId).SingleOrDefault() == null)
                throw new InvalidOperationException("Unbekannte Kategorie");

            foreach (var val in values)
            {
                // ToDictionary throws on a duplicate Type within one entry's TextValues or
                // TextIdentifiers.
                var dic = val.TextValues.ToDictionary(x => x.Type, x => x.Value);
                var dicIds = val.TextIdentifiers.ToDictionary(x => x.Type, x => x.Identifier);
                // Missing identifiers fall back to the default language, the Webshop platform and
                // shop 0.
                if (!dicIds.TryGetValue(NAdditionalTextIdentifier.LanguageId, out var langId))
                    langId = GetDefaultSpracheUsedId();
                if (!dicIds.TryGetValue(NAdditionalTextIdentifier.PlattformId, out var plattformId))
                    plattformId = (int)NPlattform.Webshop;
                if (!dicIds.TryGetValue(NAdditionalTextIdentifier.ShopId, out var shopId))
                    shopId = 0;
                // A shop id is kept only for the Shop platform. For example, Webshop with shop 5
                // is stored as shop 0, while Shop with shop 0 throws.
                if (plattformId != (int)NPlattform.Shop)
                    shopId = 0;
                else if (plattformId == (int)NPlattform.Shop && shopId == 0)
                    throw new InvalidOperationException("Bei Plattform Shop bitte auch den entsprechenden Shop übergeben.");

                // All three ids are validated before any row is looked up or created.
                CheckLanguage(langId);
                CheckPlattform(plattformId);
                CheckShop(shopId);

                // The four-part combination acts as the row key. SingleOrDefault throws if
                // duplicates already exist.
                var kategorieLang = Context.CategoryLanguages.Where(x => x.KategorieId == categoryId && x.SprachId == langId && x.PlatformId == plattformId && x.ShopId == shopId).SingleOrDefault();
                if (kategorieLang == null)
                {
                    kategorieLang = Context.CategoryLanguages.Create();
                    kategorieLang.KategorieId = categoryId;
                    kategorieLang.PlatformId = plattformId;
                    kategorieLang.SprachId = langId;
                    kategorieLang.ShopId = shopId;
                    Context.CategoryLanguages.Add(kategorieLang);
                }

                // Only text types present in the entry are written; absent ones keep their stored
                // values, or stay unset on a new row.
                if (dic.TryGetValue(NAdditionalText.Name, out var name))
                    kategorieLang.Name = name;

                if (dic.TryGetValue(NAdditionalText.Description, out var desc))
                    kategorieLang.Beschreibung = desc;

                if (dic.TryGetValue(NAdditionalText.SeoPath, out var seo))
                    kategorieLang.Seo = seo;

                if (dic.TryGetValue(NAdditionalText.MetaDescription, out var mdesc))
                    kategorieLang.MetaDescription = mdesc;

                if (dic.TryGetValue(NAdditionalText.MetaKeywords, out var keys))
                    kategorieLang.MetaKeywords = keys;

                if (dic.TryGetValue(NAdditionalText.TitleTag, out var ttag))
                    kategorieLang.TitleTag = ttag;
            }

            Context.SaveChanges();
        }
        /// <summary>
        /// Throws a message-less InvalidOperationException whenever TryGetAttributeValue reports
        /// failure.
        /// </summary>
        public override T GetAttributeValue<T>(int categoryId, string attributeName, NAttributeArt attributeArt = NAttributeArt.Einfach, int langId = 0, int shopId = 0, IFormatProvider provider = null)
        {
            if (!TryGetAttributeValue<T>(categoryId, attributeName, out var value, attributeArt, langId, shopId, provider))
                throw new InvalidOperationException();

            return value;
        }


        /// <summary>
        /// Returns direct children of categoryId. A null parent counts as 0, so categoryId 0 yields
        /// the top level. The inner join keeps only categories that have a language row for the
        /// default language on the Webshop platform. Results are ordered by Sort (null as 0), then
        /// by that row's name.
        /// </summary>
        public override IQueryable<IKategorie100000> GetCategories(int categoryId)
        {
            var defaultLangId = GetDefaultSpracheUsedId();
            return Context.Categories
                .Join(Context.CategoryLanguages, t => new { LangId = defaultLangId, t.KategorieId, PlatformID = (int)NPlattform.Webshop }, s => new { LangId = s.SprachId, s.KategorieId, PlatformID = s.PlatformId }, (t, s) => new { t, s })
                .Where(h => (h.t.OberKategorieId ?? 0) == categoryId)
                .OrderBy(h => h.t.Sort ?? 0).ThenBy(h => h.s.Name).Select(h => h.t)
                .Decompile();
        }

        /// <summary>
        /// Narrows the other overload's result to products that have a ProductShops link to shopId.
        /// </summary>
        public override IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, int shopId, bool recursive = false)
        {
            return GetProductsInCagetory(categoryId, recursive)
                .Join(Context.ProductShops, t => t.ArtikelId, p => p.ArtikelId, (t, p) => new { t, p })
                .Where(h => h.p.ShopId == shopId)
                .Select(h => h.t)
                .Decompile();
        }

        /// <summary>
        /// Narrows the child categories from GetCategories to those linked to shopId in
        /// CategoryShops.
        /// </summary>
        public override IQueryable<IKategorie100000> GetCategories(int categoryId, int shopId)
        {
            return GetCategories(categoryId)
                .Join(Context.CategoryShops, t => t.KategorieId, k => k.KategorieId, (t, k) => new { t, k })
                .Where(h => h.k.ShopId == shopId).Select(h => h.t)
                .Decompile();
        }

        /// <summary>
        /// Follows the CategoryProducts links of productId to their categories.
        /// </summary>
        public override IQueryable<IKategorie100000> GetCategoriesFromProduct(int productId)
        {
            return Context.CategoryProducts.Join(Context.Categories, t => t.KategorieId, k => k.KategorieId, (t, k) => new { t, k })
                .Where(h => h.t.ArtikelId == productId).Select(h => h.k)
                .Decompile();
        }

        /// <summary>
        /// When recursive, the category ids come from Context.IfKategoriebaum for categoryId, and a
        /// product linked to several of them appears once per link. Otherwise only direct links of
        /// categoryId count.
        /// </summary>
        public override IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, bool recursive = false)
        {
            if (recursive)
            {
                return Context.IfKategoriebaum(categoryId)
                    .Join(Context.CategoryProducts, t => t.kKategorie, kp => kp.KategorieId, (t, kp) => new { t, kp })
                    .Join(Context.Products, h => h.kp.ArtikelId, p => p.ArtikelId, (h, p) => p)
                    .Decompile();
            }
            else
            {
                return Context.CategoryProducts
                    .Join(Context.Products, kp => kp.ArtikelId, p => p.ArtikelId, (kp, p) => new { kp, p })
                    .Where(h => h.kp.KategorieId == categoryId)
                    .Select(h => h.p)
                    .Decompile();
            }
        }

        /// <summary>
        /// The value is converted into string, decimal, int and DateTime candidates. The attribute
        /// and its field type are looked up by name, and the candidate matching the field type must
        /// be non-null.
        /// </summary>
        public override void SetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0)
        {
            // Fails early if this service has already been disposed, before any conversion or
            // query.
            CheckDisposed();

            decimal? valueDecimal;
            int? valueInt;
            string valueString;
            DateTime? valueDateTime;

            if (!AttributeHelper.TryTransform(value, out valueString, out valueDecimal, out valueInt, out valueDateTime))
                throw new NotSupportedException("Der Typ kann in keine Kompatible Variante gewandelt werden");

            FieldType fieldType;
            var attribute = AttributeHelper.FindAttribute(Context, attributeName, out fieldType);

            // A value that cannot serve the attribute's field type is reported as
            // AttributeNotFoundException, not as a conversion error.
            if (fieldType.DatenTyp == NFreeFieldType.DateTime)
                if (valueDateTime == null)
                    throw new AttributeNotFoundException();

            if (fieldType.DatenTyp == NFreeFieldType.Decimal)
                if (valueDecimal == null)
                    throw new AttributeNotFoundException();

            if (fieldType.DatenTyp == NFreeFieldType.Number)
                if (valueInt == null)
                    throw new AttributeNotFoundException();

            // Both writes and saves run in one transaction, so a failure in the second write also
            // rolls back the first.
            using (var transaction = BeginTransaction())
            {
                try
                {
                    // May be null when no row exists yet for this attribute, category and shop; it
                    // is passed on as found.
                    var kategorieAttribut = Context.CategoryAttributs.Where(t => t.AttributId == attribute.AttributId && t.KategorieId == categoryId && t.ShopId == shopId).SingleOrDefault();

                    AttributeHelper.WriteAttributeConstraint(Context, kategorieAttribut, shopId, categoryId, attribute, langId, fieldType, valueInt, valueString, valueDecimal, valueDateTime, true);

                    Context.SaveChanges();

                    // For a specific shop, the shop 0 row is written as well, with the final flag
                    // false instead of true.
                    if (shopId != 0)
                    {
                        var kategorieAttributNoShop = Context.CategoryAttributs.Where(t => t.AttributId == attribute.AttributId && t.KategorieId == categoryId && t.ShopId == 0).SingleOrDefault();

                        AttributeHelper.WriteAttributeConstraint(Context, kategorieAttributNoShop, 0, categoryId, attribute, langId, fieldType, valueInt, valueString, valueDecimal, valueDateTime, false);
                    }

                    Context.SaveChanges();
                    transaction.Commit();
                }
                catch (Exception)
                {
                    // Any exception rolls back and is rethrown unchanged.
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns false only for WawiException; any other exception from SetAttributeValue still
        /// propagates.
        /// </summary>
        public override bool TrySetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0)
        {
            try
            {
                SetAttributeValue(categoryId, attributeName, value, langId, shopId);
                return true;
            }
            catch (WawiException ex)
            {
                // The exception is passed to the logger as its exception argument and its message
                // as the format argument.
                logger.ErrorFormat("Error on Setting Attribute Value, {0}", ex, ex.Message);
                return false;
            }
        }
    }
}
