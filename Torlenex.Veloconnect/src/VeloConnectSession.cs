/*
 * Holds a buyer's connection to a seller and loads the seller profile lazily: each public request
 * method first calls LoadBindings, which fetches the profile, stores the implemented transactions
 * and operations and copies profile properties into the session's settings. Supports turns those
 * stored bindings into feature flags, and the operation classes are built with this session and
 * then executed. GetStatus checks that the seller answers, falling back to a text search that is
 * then rolled back when the status operation fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Security;
using System.Web;
using System.Xml.Serialization;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using ord = Torlenex.Veloconnect.Model.Order1_1;
using prof = Torlenex.Veloconnect.Model.Profile1_1;
using cat = Torlenex.Veloconnect.Model.Catalog1_1;


namespace Torlenex.Veloconnect
{
    internal partial class VeloConnectSession : BaseSession, IVeloConnectSession
    {
        /// <summary>
        /// Starts empty rather than null; LoadBindings treats an empty array as not loaded yet, so
        /// a profile listing no implementations is fetched again on every call.
        /// </summary>
        private prof.ImplementsType[] _bindings = new prof.ImplementsType[] { };
        /// <summary>
        /// Defaults to true and keeps that value unless the profile supplies a parsable
        /// OrderAvailability property.
        /// </summary>
        public bool OrderAvailability { get; private set; } = true;

        public VeloConnectSession(string serverUrl, string buyersId, string password, bool isTest, bool log, VeloConnectContext veloConnectContext) : base(new Uri(serverUrl), buyersId, password, isTest, log, veloConnectContext)
        {
        }

        public bool RecommendedRetailPriceNet { get; private set; }
        public bool QuantityUnitCodeEa { get; private set; }
        public string OrderInOnlineShopTransactionId { get; private set; }
        public ItemLevel? OrderDeliveryDate { get; private set; }
        public ItemLevel? OrderBacklog { get; private set; }
        public bool OrderBacklogDefault { get; private set; }
        public int? OrderExpectingDelivery { get; private set; }

        public override IEnumerable<prof.ImplementsType> Bindings => _bindings;

        /// <summary>
        /// Reads the stored bindings without loading them, so it reports None until LoadBindings
        /// has filled them; each check compares a binding's Item with one transaction or operation
        /// type.
        /// </summary>
        public SupportedFeatures Supports
        {
            get
            {
                var supports = SupportedFeatures.None;
                if (Bindings.Any(x => x.Item.Equals(prof.TransactionType.Order)))
                {
                    supports |= SupportedFeatures.Orders;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.TransactionType.OrderInOnlineShop)))
                {
                    supports |= SupportedFeatures.OrderInOnlineShop;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.TransactionType.TextSearch)))
                {
                    supports |= SupportedFeatures.ProductSearch;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.OperationType.GetStatus)))
                {
                    supports |= SupportedFeatures.GetStatus;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.OperationType.Rollback)))
                {
                    supports |= SupportedFeatures.Rollback;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.OperationType.GetItemDetails)))
                {
                    supports |= SupportedFeatures.GetItemDetails;
                }
                if (Bindings.Any(x => x.Item.Equals(prof.OperationType.GetClassificationScheme)))
                {
                    supports |= SupportedFeatures.GetClassificationScheme;
                }
                return supports;
            }
        }
        public TextType Seller { get; private set; }

        public IOrderContext CreateOrder(string sellersItemIdentification, decimal quantity, string buyersItemIdentification = null, DateTime? deliverDate = null, bool? backlogIndicator = null)
        {
            // Wraps the single-line arguments in one OrderLine and forwards to the params
            // overload.
            return CreateOrder(new OrderLine() { BacklogIndicator = backlogIndicator, BuyersItemIdentification = buyersItemIdentification, DeliverDate = deliverDate, Quantity = quantity, SellersItemIdentification = sellersItemIdentification });
        }

        public IOrderContext CreateOrder(params OrderLine[] lines)
        {
            // Loading first ensures the bindings and profile-derived settings are set before the
            // operation runs.
            LoadBindings();
            var response = new Operations.CreateOrderOperation(this, lines).Execute();
            return new OrderContext(this, response);
        }

        public IProductSearchContext FindProducts(string searchPattern)
        {
            LoadBindings();
            var response = new Operations.CreateTextSearchOperation(this, searchPattern).Execute();
            return new ProductSearchContext(this, response, searchPattern);
        }

        public IEnumerable<cat.ClassificationScheme> GetClassificationSchemes()
        {
            LoadBindings();
            return new Operations.GetClassificationSchemeOperation(this).Execute().ClassificationScheme;
        }

        public void GetStatus()
        {
            LoadBindings();
            var getStatusOperation = new GetStatusOperation(this);
            try
            {
                getStatusOperation.Execute();
            }
            catch (VeloConnectException)
            {
                // CreateTextSearchOperation prefixes a space, so this searches for two spaces; the
                // search only serves as the fallback check.
                var textSearch = new Torlenex.Veloconnect.Operations.CreateTextSearchOperation(this, " ");
                Torlenex.Veloconnect.Model.Transaction1_0.ResponseType result = null;
                try
                {
                    // If Execute throws, result stays null, the finally skips the rollback and the
                    // exception leaves GetStatus, which is how failure is reported.
                    result = textSearch.Execute();
                }
                finally
                {
                    if (result is not null)
                    {
                        try
                        {
                            // Rolls back the search transaction just opened; any error from the
                            // rollback is ignored so it cannot mask a successful check.
                            new Torlenex.Veloconnect.Operations.RollbackOperation(this, result.TransactionId).Execute();
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        public void LoadBindings()
        {
            // The early return makes repeated calls cheap once at least one binding is stored.
            if (_bindings is not null && _bindings.Any())
            {
                return;
            }
            var profileData = new Operations.GetProfileOperation(this).Execute();
            // Seller is set before the Implements check, so it is filled even when the profile
            // lists no implementations and the properties below are skipped.
            Seller = profileData.SellerName;

            if (profileData.VeloconnectProfile.Implements is null)
            {
                _bindings = new prof.ImplementsType[] { };
                return;
            }
            else
            {
                // Unlike GetProfileOperation.GetBindings, every entry is kept; grouping by Item
                // and sorting each group by descending Binding puts an item's highest binding
                // first.
                _bindings = profileData.VeloconnectProfile.Implements
                                    .GroupBy(x => x.Item)
                                    .SelectMany(x => x.OrderByDescending(z => z.Binding))
                                    .ToArray();
            }
            // Each property is looked up with SingleOrDefault, which throws if a key appears
            // twice; a missing key gives null, TryParse then fails and the setting keeps its
            // previous value.
            if (int.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderExpectingDelivery)?.Value, out int exp))
            {
                OrderExpectingDelivery = exp;
            }
            // bool.TryParse ignores case, so "True" and "false" parse, while "1" or "yes" leave
            // the value unchanged.
            if (bool.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderBacklogDefault)?.Value, out bool bdef))
            {
                OrderBacklogDefault = bdef;
            }
            if (bool.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.RecommendedRetailPriceNetto)?.Value, out bool price))
            {
                RecommendedRetailPriceNet = price;
            }
            if (bool.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.QuantityUnitCodeEa)?.Value, out bool ea))
            {
                QuantityUnitCodeEa = ea;
            }
            if (bool.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderAvailability)?.Value, out bool available))
            {
                OrderAvailability = available;
            }
            // Enum names are matched against ItemLevel members while ignoring case.
            if (Enum.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderDeliveryDate)?.Value, true, out ItemLevel dd))
            {
                OrderDeliveryDate = dd;
            }
            if (Enum.TryParse(profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderBacklog)?.Value, true, out ItemLevel bl))
            {
                OrderBacklog = bl;
            }
            // Stored as the raw string, or null when the profile has no such key.
            OrderInOnlineShopTransactionId = profileData.VeloconnectProfile.Property.SingleOrDefault(x => x.Key == prof.PropertyKeyType.OrderInOnlineShopTransactionId)?.Value;
        }

        internal override NameValueCollection GetCredentials()
        {
            // Null credentials become empty strings, and IsTest is sent as "true" or "false"
            // because bool.ToString yields "True" or "False".
            return new NameValueCollection
            {
                { "BuyersID", BuyersId ?? "" },
                { "Password", Password ?? "" },
                { "IsTest", IsTest.ToString().ToLower() }
            };
        }
    }
}
