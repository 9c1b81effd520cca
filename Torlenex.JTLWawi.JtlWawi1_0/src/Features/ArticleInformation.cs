using System;

using Torlenex.JTLWawi.Features.Model;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Features
{
    class ArticleInformation : IArticleStockInformation, IArticleBaseInformation,
        IArticleCatalogInformation, IArticlePriceInformation
    {

        /// <summary>
        /// Wraps one article for one shop. Action comes from a raw integer cast without range
        /// checks, so an undefined value passes through unchanged.
        /// </summary>
        public ArticleInformation(int action, NArticleShopAction type, Product article, EfShop shop, WarehouseStock stock, decimal netPrice, decimal discount)
        {
            // Article, shop and stock are required because ArticleId, ShopId, Quantity and
            // DeliveryTime read through them without null checks.
            if (article == null)
            {
                throw new ArgumentNullException("article");
            }
            if (shop == null)
            {
                throw new ArgumentNullException("shop");
            }
            if (stock == null)
            {
                throw new ArgumentNullException("stock");
            }

            // ExpectedAction keeps the caller's enum value, while Action is cast from the integer;
            // the two may differ.
            ExpectedAction = type;
            // Price is taken as given and is meant as a net price; nothing here adds tax or
            // applies the discount.
            this.Price = netPrice;
            // A non-null decimal is stored, so Discount is never null here even though the
            // property type allows it.
            this.Discount = discount;
            this.Article = article;
            this.Shop = shop;
            this.StockInformation = stock;
            this.Action = (NArticleShopAction)action;
        }

        #region Implementation of IArticleCatalogInformation

        /// <summary>
        /// The article wrapping the stock information.
        /// </summary>
        public IArtikel Article { get; }

        public int ArticleId => Article.ArtikelId;

        public string ArticleNumber => Article.Artikelnummer;

        /// <summary>
        /// Gets the associated shop.
        /// </summary>
        public IShop Shop { get; }

        public int ShopId => Shop.ShopId;

        /// <summary>
        /// Gets a value indicating whether the descriptions has been finished.
        /// </summary>
        public bool IsFinished { get; private set; }

        /// <summary>
        /// Schließt die aufbereitung des Artikels ab.
        /// </summary>
        public void SetFinished()
        {
            // One-way flag: nothing in this class resets it once set.
            IsFinished = true;
        }

        #endregion

        #region Implementation of IArticleBaseInformation

        /// <summary>
        /// Die EAN des Artikels.
        /// </summary>
        public string Gtin => Article.EAN;

        #endregion

        #region Implementation of IArticlePriceInformation

        /// <summary>
        /// Der aktuelle Netto Preis des Artikels.
        /// </summary>
        public decimal Price { get; }

        /// <summary>
        /// Der Angebotsrabatt für neue Kunden.
        /// </summary>
        public decimal? Discount { get; }

        #endregion

        #region Implementation of IArticleStockInformation

        /// <summary>
        /// Gets the main <see cref="IWarehouseStock"/>.
        /// </summary>
        public IWarehouseStock StockInformation { get; }

        /// <summary>
        /// Die verfügbare Menge des Artikels.
        /// </summary>
        public decimal Quantity => StockInformation.Available;

        /// <summary>
        /// Die frühste Lieferzeit.
        /// </summary>
        public DateTime? DeliveryTime => StockInformation.DeliverDate;

        #endregion

        #region Implementation of IArticleShopAction

        /// <summary>
        /// Gibt eine Aktion an.
        /// </summary>
        public NArticleShopAction Action { get; }

        /// <summary>
        /// Gibt die erwartete Aktion re.
        /// </summary>
        public NArticleShopAction ExpectedAction { get; }

        #endregion
    }
}
