/*
 * Checks product-storage requests and hands them to the abstract Internal methods that subclasses
 * implement. Both SaveProductFeatureReferences overloads check their arguments and require a
 * non-empty Configuration.Tenant before delegating. The IArtikel overload wraps the article id in
 * a new SalesProduct, so both overloads reach the same InternalSaveProductFeatureReferences. All
 * three public entry points pass null as the IProductService argument. Configuration is built
 * lazily on first read unless a caller sets it first.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using System.ComponentModel.DataAnnotations;
using Torlenex.Core.Store.Impl;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    /// <seealso cref="Torlenex.Core.Store.IProductStorage"/> 
    public abstract class BaseProductStorage:ServiceBase, IProductStorage
    {

        private IStorageConfiguration _configuration;

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>
        /// The configuration.
        /// </value>
        public IStorageConfiguration Configuration
        {
            // The first read builds a StorageConfiguration through Catel's type factory, which
            // fills in constructor parameters, and caches it. After setting null, the next read
            // builds a fresh one.
            get { return _configuration ?? (_configuration = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<StorageConfiguration>()); }
            // The tenant checks in both SaveProductFeatureReferences overloads read the
            // configuration stored here.
            set { _configuration = value; }
        }


        /// <summary>
        /// The public StoreProduct reaches this only with a non-null salesProduct and a null
        /// productService.
        /// </summary>
        protected abstract bool InternalStoreProduct(SalesProduct salesProduct, IProductService productService, out IArtikel product);

        /// <summary>
        /// This receives a non-null product and at least one feature entry. Its return value goes
        /// back to the caller unchanged.
        /// </summary>
        protected abstract int InternalSaveProductFeatureReferences(SalesProduct salesProduct, IProductService productService, params ProductFeatureCombinationEntry[] productFeatures);

        /// <summary>
        /// Saves the product feature references.
        /// </summary>
        /// <param name="salesProduct">The sales product.</param>
        /// <param name="productFeatures">The product features.</param>
        /// <exception cref="System.InvalidOperationException">No tenant selected</exception>
        /// <exception cref="System.ArgumentException">
        ///  - productFeatures
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        ///  salesProduct
        /// </exception>
        public int SaveProductFeatureReferences(SalesProduct salesProduct, params ProductFeatureCombinationEntry[] productFeatures)
        {
            if (salesProduct == null)
            {
                throw new ArgumentNullException(nameof(salesProduct));
            }
            // A call with no feature arguments arrives as a zero-length params array and is
            // rejected here.
            if (productFeatures.Length == 0)
            {
                throw new ArgumentException(Properties.Resources.BaseProductStorage_SaveProductFeatureReferences_Argument_is_empty_collection, nameof(productFeatures));
            }
            // The argument checks run first, so bad arguments are reported before a missing
            // tenant.
            if (string.IsNullOrEmpty(Configuration.Tenant))
            {
                throw new InvalidOperationException(Properties.Resources.BaseProductStorage_SaveProductFeatureReferences_Iox_NoTenantSelected);
            }
            return InternalSaveProductFeatureReferences(salesProduct, null, productFeatures);
        }

        /// <summary>
        /// Saves the product feature references.
        /// </summary>
        /// <param name="article">The article.</param>
        /// <param name="productFeatures">The product features.</param>
        /// <exception cref="System.InvalidOperationException">No tenant selected</exception>
        /// <exception cref="System.ArgumentException">Unknown article - article
        /// or
        /// productFeatures</exception>
        /// <exception cref="System.ArgumentNullException">article</exception>
        public int SaveProductFeatureReferences(IArtikel article, params ProductFeatureCombinationEntry[] productFeatures)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }
            // An ArtikelId of 0 marks an article without a stored id, and such an article is
            // rejected.
            if (article.ArtikelId == 0)
            {
                throw new ArgumentException(Properties.Resources.BaseProductStorage_SaveProductFeatureReferences_ArticleUnkown, nameof(article));
            }
            if (productFeatures.Length == 0)
            {
                throw new ArgumentException(Properties.Resources.BaseProductStorage_SaveProductFeatureReferences_Argument_is_empty_collection, nameof(productFeatures));
            }
            if (string.IsNullOrEmpty(Configuration.Tenant))
            {
                throw new InvalidOperationException(Properties.Resources.BaseProductStorage_SaveProductFeatureReferences_Iox_NoTenantSelected);
            }
            // The nested initializer assigns ProductId on the ProductIdentifier the new
            // SalesProduct already holds; it does not create a new identifier. Only the id is
            // carried over.
            var salesProduct = new SalesProduct()
            {
                ProductIdentifier =
                {
                    ProductId=article.ArtikelId
                }
            };

            return InternalSaveProductFeatureReferences(salesProduct, null, productFeatures);

        }

        /// <summary>
        /// Stores the product with childs.
        /// </summary>
        /// <param name="salesProduct">The sales product.</param>
        /// <param name="product">The product.</param>
        /// <returns>true if sucessfully stored</returns>
        public bool StoreProduct(SalesProduct salesProduct, out IArtikel product)
        {
            // Unlike the save methods, this does not check the tenant before delegating.
            if (salesProduct == null)
            {
                throw new ArgumentNullException(nameof(salesProduct));
            }
            return InternalStoreProduct(salesProduct, null, out product);
        }
    }
}
