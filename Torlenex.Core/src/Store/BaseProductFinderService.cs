using System;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;
using Catel.Services;

namespace Torlenex.Core.Store
{
	/// <seealso cref="Torlenex.Core.Store.IProductFinderService" />
	public abstract class BaseProductFinderService : ServiceBase, IProductFinderService
    {
		/// <summary>
		/// The delegates resolve a manufacturer or supplier name to an id; a null id means not
		/// found.
		/// </summary>
		public abstract void SetManufactorFetch(Func<string, IProductService, int?> findManufactorFunc);

        public abstract void SetSupplierFetch(Func<string, IProductService, int?> findSupplierFunc);
        /// <summary>
        /// Tries the find product.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="productService">The product service.</param>
        /// <param name="identities">The identities.</param>
	    public abstract bool TryFindProduct(IProductIdentifier identifier, IProductService productService, IdentityToFind[] identities, out IArtikel product);

        /// <summary>
        /// Gets or sets a value indicating whether [not found as warning].
        /// </summary>
        /// <value>
        /// <c>true</c> if [not found as warning]; otherwise, <c>false</c>.
        /// </value>
		public virtual bool NotFoundAsWarning { get; set; }

        #region <| Interface |>

        /// <summary>
        /// Finds the product.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="productService">The product service.</param>
        /// <param name="identities"></param>
        public virtual IArtikel FindProduct(IProductIdentifier identifier, IProductService productService, IdentityToFind[] identities)
        {
            // Returns null when not found; the value TryFindProduct leaves in its out parameter is
            // not used then.
            IArtikel product;
            return TryFindProduct(identifier, productService, identities, out product) ? product : null;
        }

        /// <summary>
        /// Finds the supplier product.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="productService">The product service.</param>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <param name="identities"></param>
        public virtual ILieferArtikel FindSupplierProduct(IProductIdentifier identifier, IProductService productService, int supplierId, IdentityToFind[] identities)
        {
            ILieferArtikel value;
            return TryFindSupplierProduct(identifier, productService, supplierId, identities, out value) ? value : null;
        }

        /// <summary>
        /// Tries the find supplier product.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="productService">The product service.</param>
        /// <param name="supplierId">The supplier identifier.</param>
        /// <param name="identities"></param>
        /// <param name="artikel">The artikel.</param>
        public virtual bool TryFindSupplierProduct(IProductIdentifier identifier, IProductService productService, int supplierId, IdentityToFind[] identities, out ILieferArtikel artikel)
        {
            // The default never finds a supplier product, so FindSupplierProduct returns null
            // unless it is overridden.
            artikel = null;
            return false;
        }
        #endregion
    }
}
