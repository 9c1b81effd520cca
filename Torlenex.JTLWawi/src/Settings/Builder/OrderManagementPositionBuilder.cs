using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// The builder writes straight into one settings instance, so every Build call returns that
    /// same object and later setter calls change results that were already built.
    /// </summary>
    internal class OrderManagementPositionBuilder : IOrderManagementPositionBuilder, IOrderManagementPositionBuilderStart
    {
        private readonly OrderManagementPositionBuilderSettings _model;

        public OrderManagementPositionBuilder()
        {
            // The settings are created once per builder through the Catel type factory, not once
            // per Build.
            _model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<OrderManagementPositionBuilderSettings>();
        }

        public IOrderManagementPositionSettings Build()
        {
            return BuildAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }


        public Task<IOrderManagementPositionSettings> BuildAsync()
        {
            // Returns the live model rather than a copy, so the caller shares the builder's state.
            return Task.FromResult<IOrderManagementPositionSettings>(_model);
        }

        /// <summary>
        /// Sortiert die Position nach der angegebenen Bestellposition.
        /// </summary>
        /// <param name="position">Die andere Bestellposition nach der die Position sortiert werden soll.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder SortAfter(IPositionReference position)
        {
            // Stores only the reference; whether it points to a position in the same order is not
            // checked here.
            _model.SortPosition = position;
            _model.Sort = SortPosition.After;
            return this;
        }

        /// <summary>
        /// Sortiert die Position vor der angegebenen Bestellposition.
        /// </summary>
        /// <param name="position">Die andere Bestellposition vor der die Position sortiert werden soll.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder SortBefore(IPositionReference position)
        {
            _model.SortPosition = position;
            _model.Sort = SortPosition.Before;
            return this;
        }

        /// <summary>
        /// Sortiert die Position an den Anfang der Bestellung.
        /// </summary>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder SortFirst()
        {
            // First and Last need no reference position, so any reference left by an earlier
            // SortBefore or SortAfter is cleared.
            _model.SortPosition = null;
            _model.Sort = SortPosition.First;
            return this;
        }

        /// <summary>
        /// Sortiert die Position an das Ende der Bestellung.
        /// </summary>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder SortLast()
        {
            _model.SortPosition = null;
            _model.Sort = SortPosition.Last;
            return this;
        }

        /// <summary>
        /// Setzt den Kommentar der Position.
        /// </summary>
        /// <param name="comment">Der Kommentar zu der Position.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithComment(string comment)
        {
            _model.Comment = comment;
            return this;
        }

        /// <summary>
        /// Setzt den Rabatt in Prozent.
        /// </summary>
        /// <param name="discount">Der Rabatt in Prozent.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithDiscount(decimal discount)
        {
            _model.Discount = discount;
            return this;
        }

        /// <summary>
        /// Setzt den Positionsnamen.
        /// </summary>
        /// <param name="positionName">Der Positionsname.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithPositionName(string positionName)
        {
            _model.PositionName = positionName;
            return this;
        }

        /// <summary>
        /// Setzt die Produktnummer der Position neu.
        /// </summary>
        /// <param name="productNumber">Die neue Produktnummer.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithProductNumber(string productNumber)
        {
            _model.NewProductNumber = productNumber;
            return this;
        }

        /// <summary>
        /// Setzt den Netto-Einkaufspreis der Position.
        /// </summary>
        /// <param name="netPrice">Der Netto-Einkaufspreis der position.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithPurchasePrice(decimal netPrice)
        {
            _model.PurchasePrice = netPrice;
            return this;
        }

        /// <summary>
        /// Setzt die Anzahl der Position.
        /// </summary>
        /// <param name="quantity">Die Anzahl der Position.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithQuantity(decimal quantity)
        {
            _model.Quantity = quantity;
            return this;
        }

        /// <summary>
        /// Setzt den Netto-Verkaufspreis der Position.
        /// </summary>
        /// <param name="netPrice">Der Netto-Verkaufspreis der Position.</param>
        /// <param name="tax">Der Steuersatz in Prozent der Position.</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder WithSalesPrice(decimal netPrice, decimal? tax = null)
        {
            _model.NetSalesPrice = netPrice;
            // A call without a tax passes null, which overwrites any tax set by an earlier call.
            _model.Tax = tax;
            return this;
        }

        /// <summary>
        /// Markiert die Position als freie Position.
        /// </summary>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder AsFreePosition()
        {
            // The product id, number and product from an earlier AsProductPosition are left in
            // place when switching to a free position.
            _model.PositionType = NPosType.FreePosition;
            return this;
        }

        /// <summary>
        /// Markiert die Position als Artikel-Position basierend auf der AtikelId.
        /// </summary>
        /// <param name="productId">Die Artikel-Id</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder AsProductPosition(int productId)
        {
            // The three product overloads each keep exactly one way of identifying the article and
            // clear the other two, so the last call decides.
            _model.PositionType = NPosType.ArticlePosition;
            _model.ProductId = productId;
            _model.ProductNumber = May<string>.NoValue;
            _model.Product = May<IArtikel>.NoValue;
            return this;
        }

        /// <summary>
        /// Markiert die Position als Artikel-Position basierend auf der Artikelnummer/GTIN,. Wenn die Artikelnummer oder die GTIN eindeutig sind, wird der Artikel gefunden.
        /// </summary>
        /// <param name="productNumberOrGtin">Die Artikelnummer oder die GTIN</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder AsProductPosition(string productNumberOrGtin)
        {
            _model.PositionType = NPosType.ArticlePosition;
            _model.ProductId = May<int>.NoValue;
            // A null string is still stored as a set value.
            _model.ProductNumber = productNumberOrGtin;
            _model.Product = May<IArtikel>.NoValue;
            return this;
        }

        /// <summary>
        /// Markiert die Position als Artikel-Position.
        /// </summary>
        /// <param name="product">Der Artikel</param>
        /// <returns>Der IOrderManagementPositionBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagementPositionBuilder AsProductPosition(IArtikel product)
        {
            _model.PositionType = NPosType.ArticlePosition;
            _model.ProductId = May<int>.NoValue;
            _model.ProductNumber = May<string>.NoValue;
            _model.Product = new May<IArtikel>(product);
            return this;
        }


        /// <summary>
        /// Erstellt eine neue OrderManagerPositionBuilder Instanz.
        /// </summary>
        /// <returns>Der OrderManagerBuilder zum fluenten setzten der Eigenschaften.</returns>
        public static OrderManagementPositionBuilder Create()
        {
            // Uses the default Catel type factory, so the builder's constructor runs through
            // dependency resolution.
            return TypeFactory.Default.CreateInstanceWithParametersAndAutoCompletion<OrderManagementPositionBuilder>();
        }

        /// <summary>
        /// Every May property starts without a value, so the consumer can tell options that were
        /// never set apart from ones set to zero or empty.
        /// </summary>
        private class
            OrderManagementPositionBuilderSettings : IOrderManagementPositionSettings
        {
            #region Implementation of IOrderManagementPositionSettings

            public May<NPosType> PositionType { get; set; }       
            public May<int> ProductId { get; set; }  
            public May<string> ProductNumber { get; set; }  
            public May<IArtikel> Product { get; set; }

            public May<string> Comment { get; set; }            
            public May<string> NewProductNumber { get; set; }          
            public May<string> PositionName { get; set; }       
            public May<decimal> NetSalesPrice { get; set; } 
            
            /// <summary>
            /// Stored as May of a nullable decimal so that an explicit null tax, as set by
            /// WithSalesPrice, differs from a tax that was never set.
            /// </summary>
            public May<decimal?> Tax { get; set; }           
            public May<decimal> Discount { get; set; }  
            public May<decimal> Quantity { get; set; }  
            public May<decimal> PurchasePrice { get; set; } 
            

            /// <summary>
            /// Stays null for First, Last, and when no sort option was called at all.
            /// </summary>
            public IPositionReference SortPosition { get; set; }
            /// <summary>
            /// When no sort method is called, this keeps the enum's default value.
            /// </summary>
            public SortPosition Sort { get; set; }

            #endregion
        }
    }
}
