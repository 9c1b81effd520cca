using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis Klasse der Einkauf Produkt Schnittstelle
    /// </summary>
    public abstract class ProductBaseSession : BaseProductSession, ISalesProductSession, ISupplierProductSession
    {
        /// <summary>
        /// Gibt ein <see cref="IEnumerable{ISalesProductItem}"/> mit allen Verkauf Produkten zurück.
        /// </summary>
        protected abstract IEnumerable<ISalesProductItem> FetchSalesProducts();

        /// <summary>
        /// Gibt ein <see cref="IEnumerable{SupplierProduct}"/> mit allen Einkauf Produkten zurück.
        /// </summary>
        protected abstract IEnumerable<SupplierProduct> FetchSupplierProducts();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ProductBaseSession"/> Klasse.
        /// </summary>
        /// <param name="service">Die <see cref="SourceBaseService"/> Instanz der Session.</param>
        /// <param name="availabilityRepository">Der <see cref="AvailabilityRepository"/>, welche von allen Sessions genutzt werden kann. Parameter grundsätzlich übergeben bekommen. Kann Null sein.</param>
        protected ProductBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository) : base(service, calculationService, availabilityRepository)
        {
        }


        #region ISalesProductSession/ISupplierProductSession
        /// <summary>
        /// Both session interfaces declare a Tree member, and this one property serves both.
        /// Derived sessions set it during or before fetching, so the import can attach the category
        /// tree. It stays null if a source delivers no tree.
        /// </summary>
        public KategoryItem Tree { get; protected set; }

        /// <summary>
        /// This is an explicit implementation, because ISalesProductSession and
        /// ISupplierProductSession both declare a parameterless Fetch with different return types.
        /// Derived classes implement FetchSalesProducts instead.
        /// </summary>
        IEnumerable<ISalesProductItem> ISalesProductSession.Fetch()
        {
            return FetchSalesProducts();
        }

        /// <summary>
        /// This is the supplier-side counterpart of the explicit Fetch above. Callers reach it only
        /// through an ISupplierProductSession reference, which routes to FetchSupplierProducts.
        /// </summary>
        IEnumerable<SupplierProduct> ISupplierProductSession.Fetch()
        {
            return FetchSupplierProducts();
        }
        #endregion
    }
}
