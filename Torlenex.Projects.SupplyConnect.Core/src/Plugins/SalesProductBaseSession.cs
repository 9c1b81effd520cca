using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis einer Verkauf Produkt Schnittstelle
    /// </summary>
    public abstract class SalesProductBaseSession : BaseProductSession, ISalesProductSession
    {
        /// <summary>
        /// Liest die Verkauf Produkte aus den Quellsystem aus
        /// </summary>
        /// <returns>Eine <see cref="IEnumerable{ISalesProductItem}"/> Implementation mit allen zu bearbeitenden Produkten</returns>
        public abstract IEnumerable<ISalesProductItem> Fetch();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SalesProductBaseSession"/> Klasse.
        /// </summary>
        /// <param name="service">Die <see cref="SourceBaseService"/> Instanz der Session.</param>
        /// <param name="availabilityRepository">Der <see cref="AvailabilityRepository"/>, welche von allen Sessions genutzt werden kann. Parameter grundsätzlich übergeben bekommen. Kann Null sein.</param>
        protected SalesProductBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository) : base(service, calculationService, availabilityRepository)
        {
        }

        #region ISalesProductSession
        /// <summary>
        /// This is the category tree handed to the import together with the sales products. It
        /// stays null unless the derived session assigns it, so consumers must handle a missing
        /// tree.
        /// </summary>
        public KategoryItem Tree { get; protected set; }
        #endregion

        /// <summary>
        /// Erstellt ein neues <see cref="SalesProduct"/> Instance, welche durch DataLayer angelegt wird!
        /// </summary>
        protected SalesProduct CreateSalesProduct()
        {
            // This is a plain instance with default values. Unlike CreateSupplierProduct, no
            // supplier settings are copied onto it.
            return new SalesProduct();
        }

        /// <summary>
        /// Erstellt ein neues <see cref="MinimalSupplierProduct"/> Instance, welche durch DataLayer angelegt wird!
        /// </summary>
        protected MinimalSupplierProduct CreateSupplierProduct(int? supplierId, string supplierNumber, string supplierName, string supplierProductNumber, string supplierProductName)
        {
            // The supplier is identified by the first usable key in this order: id, then number,
            // then name. For example, id 12 with number "A7" uses only the id, and the number is
            // ignored.
            MinimalSupplierProduct supplierProduct;
            if (supplierId != null)
            {
                supplierProduct = new MinimalSupplierProduct(supplierId.Value, supplierProductNumber);
            }
            else if (!string.IsNullOrEmpty(supplierNumber))
            {
                // This branch is reached only when no id is given. Empty or null numbers fall
                // through to the name.
                supplierProduct = new MinimalSupplierProduct(supplierNumber, supplierProductNumber);
            }
            else if (!string.IsNullOrEmpty(supplierName))
            {
                // Number and name share the constructor shape (string, string), so this order
                // alone decides how the first string is interpreted.
                supplierProduct = new MinimalSupplierProduct(supplierName, supplierProductNumber);
            }
            else
            {
                // With no id, number or name, the product carries no supplier key and also loses
                // supplierProductNumber. Only the name and delivery times set below end up on it.
                supplierProduct = new MinimalSupplierProduct();
            }

            // AddSupplierStock is overwritten only when the supplier is configured to update it.
            // Otherwise the default of MinimalSupplierProduct is kept.
            if (Service.Supplier.UpdateAddSupplierStock)
                supplierProduct.AddSupplierStock = Service.Supplier.AddSupplierStock;

            // Both delivery times always come from the supplier settings, whichever key branch was
            // taken above.
            supplierProduct.TimeToDelivery = Service.Supplier.DefaultDeliveryTime;
            supplierProduct.TimeToDeliveryFromSupplier = Service.Supplier.DeliveryTimeFromSupplier;
            supplierProduct.SupplierProductName = supplierProductName;
            return supplierProduct;
        }
    }
}
