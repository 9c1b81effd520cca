/*
 * Declares the public contracts of the client: a session that exposes the seller's profile
 * settings, reports its SupportedFeatures and starts product searches and orders. It also declares
 * the search and order contexts the session returns, and the session and both contexts are
 * IDisposable. The internal IBaseOperation gives each request two renderings, URL arguments and an
 * XML document.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Xml.Linq;
using Torlenex.Veloconnect.Model.Profile1_0;

namespace Torlenex.Veloconnect
{
    public enum VeloConnectMessageType
    {
        Request, Response
    }
    internal interface IBaseOperation
    {
        object Name { get; }
        NameValueCollection GetUrlArgs();
        XDocument GetXml();
    }

    /// <summary>
    /// Each member is a separate bit, so features combine with the | operator: Orders |
    /// ProductSearch | GetStatus is 1 + 4 + 8 = 13. Test membership with &amp; or HasFlag;
    /// HasFlag(None) is true for any value.
    /// </summary>
    [Flags]
    public enum SupportedFeatures
    {
        None = 0,
        Orders = 1 << 0,
        OrderInOnlineShop = 1 << 1,
        ProductSearch = 1 << 2,
        GetStatus = 1 << 3,
        Rollback = 1 << 4,
        GetItemDetails = 1 << 5,
        GetClassificationScheme = 1 << 6
    }


    /// <summary>
    /// The level at which a setting applies; OrderDeliveryDate and OrderBacklog expose it as
    /// nullable.
    /// </summary>
    public enum ItemLevel
    { Order, Line }

    #region Interfaces
    public interface IRequest
    {
        string BuyersId { get; set; }

        string Password { get; set; }

        /// <summary>
        /// Nullable, so a request can leave the test flag unset as well as set it to true or false.
        /// </summary>
        bool? IsTest { get; set; }
    }

    public interface IImplementsType
    {
        Model.Profile1_1.BindingType Binding { get; set; }
        object Item { get; set; }
        string Uri { get; set; }
    }

    public interface IVeloConnectSession : IDisposable
    {
        bool RecommendedRetailPriceNet { get; }
        bool QuantityUnitCodeEa { get; }
        string OrderInOnlineShopTransactionId { get; }
        ItemLevel? OrderDeliveryDate { get; }
        bool OrderAvailability { get; }
        ItemLevel? OrderBacklog { get; }
        bool OrderBacklogDefault { get; }
        int? OrderExpectingDelivery { get; }

        UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType Seller { get; }

        SupportedFeatures Supports { get; }

        IProductSearchContext FindProducts(string searchPattern);

        IEnumerable<Model.Catalog1_1.ClassificationScheme> GetClassificationSchemes();
        void GetStatus();

        /// <summary>
        /// Overload for a single order line; the optional arguments default to null.
        /// </summary>
        IOrderContext CreateOrder(string sellersItemIdentification, decimal quantity, string buyersItemIdentification = null, DateTime? deliverDate = null, bool? backlogIndicator = null);
        IOrderContext CreateOrder(params OrderLine[] lines);

        void LoadBindings();
    }
    public interface IProductSearchContext : IDisposable
    {
        int TotalCount { get; }

        /// <summary>
        /// The paged methods take an offset and a page size. The GetAll variants default to 50
        /// items per page and an optional pause, which is null by default.
        /// </summary>
        IEnumerable<Model.Order1_1.ItemDetail> GetItemDetailsPaged(int offset, int pageSize);
        IEnumerable<Model.Order1_1.ItemDetail> GetAllItemsDetails(int pageSize = 50, TimeSpan? pause = default(TimeSpan?));
        IEnumerable<UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemIdentificationType> GetAllItemsIds(int pageSize = 50, TimeSpan? pause = default(TimeSpan?));
        IEnumerable<UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemIdentificationType> GetItemIdPaged(int offset, int pageSize);
        IEnumerable<UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemType> GetAllItemTypes(int pageSize = 50, TimeSpan? pause = default(TimeSpan?));
        IEnumerable<UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemType> GetItemTypePaged(int offset, int pageSize);
        string SearchPattern { get; }
        bool ThrowExceptions { get; set; }
        Exception[] Exceptions { get; }
    }
    public interface IOrderContext : IDisposable
    {
        object Finish();
    }
    #endregion
}
