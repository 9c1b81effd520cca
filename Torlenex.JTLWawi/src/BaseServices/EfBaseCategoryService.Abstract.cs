/*
 * Declares category operations for each database version. They cover queryable sets of categories
 * with their languages, shops and attributes, product and category lookups, text updates, and
 * typed attribute reads and writes. Abstract members must be overridden, while the virtual ones
 * throw NotImplementedException unless a derived service overrides them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseCategoryService<TContext, TService>
    {
        /// <summary>
        /// Throws NotImplementedException on this base; langId and shopId default to 0 when
        /// omitted.
        /// </summary>
        public virtual void AddOrUpdateCategoryAttribute(int categoryId, string name, string value, int langId = 0, int shopId = 0) => throw new NotImplementedException();

        public abstract void AddOrUpdateCategoryText(int categoryId, params TextValueUpdateIdentifier[] values);

        public abstract IQueryable<IKategorie100000> Categories { get; }

        public abstract IQueryable<ICategoryAttributeLanguage> CategoryAttributeLanguages { get; }

        public abstract IQueryable<ICategoryAttribute> CategoryAttributes { get; }

        public abstract IQueryable<IKategorieSprache100000> CategoryLanguages { get; }

        public abstract IQueryable<IKategorieShop100000> CategoryShops { get; }

        /// <summary>
        /// T must be IConvertible; the art filter defaults to Any and the format provider to null.
        /// </summary>
        public abstract T GetAttributeValue<T>( int categoryId, string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = default) where T : IConvertible;

        public abstract IQueryable<IKategorie100000> GetCategories(int categoryId);

        /// <summary>
        /// Same lookup as the overload above, narrowed by a shop id.
        /// </summary>
        public abstract IQueryable<IKategorie100000> GetCategories(int categoryId, int shopId);

        public abstract IQueryable<IKategorie100000> GetCategoriesFromProduct(int productId);

        /// <summary>
        /// The name is kept as declared; recursive defaults to false.
        /// </summary>
        public abstract IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, bool recursive = false);

        public abstract IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, int shopId, bool recursive = false);

        /// <summary>
        /// Throws NotImplementedException on this base, with the same 0 defaults for language and
        /// shop.
        /// </summary>
        public virtual void RemoveAttributeValue( int categoryId, string attributeName, int langId = 0, int shopId = 0) => throw new NotImplementedException();

        public abstract void SetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

        /// <summary>
        /// Like the other virtual members, this throws NotImplementedException here, so on this
        /// base it never returns a result or sets the out value.
        /// </summary>
        public virtual bool TryGetAttributeValue<T>(int categoryId, string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = default) where T : IConvertible => throw new NotImplementedException();

        public abstract bool TrySetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

        /// <summary>
        /// value defaults to default(T) and categoryFilter to null; the method throws
        /// NotImplementedException here.
        /// </summary>
        public virtual IEnumerable<IKategorie100000> GetCategoriesWithOutAttributeOrValue<T>( string attributeName, T value = default, NAttributeArt attributeArt = NAttributeArt.Any, Expression<Func<IKategorie100000, bool>> categoryFilter = null) where T : IConvertible => throw new NotImplementedException();
    }
}
