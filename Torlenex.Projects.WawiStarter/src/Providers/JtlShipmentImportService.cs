/*
 * Records shipments for a tenant in the database exposed by the injected database service, and
 * lists that database's own active shipment methods as delivery methods.
 * ProcessShipmentInformationAsync lets the caller fill a ShipmentBuilder, then handles each
 * shipment in turn. For each one it loads the delivery-slip positions, chooses a shipment method
 * id through a configuration provider, narrows the positions by the shipment's content, and finds,
 * reuses or creates one package per delivery slip. The packages are collected in one dictionary
 * shared across shipments, written back in parallel, and finally sent as ShipmentInformation to
 * the tenant's connect service. Every database call opens its own tenant-scoped service inside its
 * own task and disposes it there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Model;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V102000.Shipment;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.WawiStarter.Providers.Shipment;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Service.Extensions;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Value;
using Shipment = Torlenex.Projects.WawiStarter.Providers.Shipment.Shipment;
using ShipmentPosTuple = System.Tuple<Torlenex.JTLWawi.Modell.ILieferscheinPos, Torlenex.JTLWawi.Modell.V100070.IBestellPos100070>;

namespace Torlenex.Projects.WawiStarter.Providers
{
    internal partial class JtlShipmentImportService : ShipmentImportServiceBase
    {
        /// <summary>
        /// Wraps one database shipment type as a delivery method whose identifier carries the
        /// numeric ShipmentId, so the id can be recovered later through GetSystemIdentifier.
        /// </summary>
        class DeliveryMethod : DeliveryMethodBase
        {
            private readonly IPriceGeneratorService _priceGeneratorService;
            private readonly IShipmentType _type;

            public DeliveryMethod(IShipmentType type, IPriceGeneratorService priceGeneratorService)
            {
                _type = type;
                _priceGeneratorService = priceGeneratorService;
            }

            #region Overrides of DeliveryMethodBase

            /// <summary>
            /// The invariant culture keeps the number free of group separators, which the parse in
            /// GetSystemIdentifier depends on; ShipmentId 7 gives "JTL.Shipment.7".
            /// </summary>
            public override string Identifier => string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "JTL.Shipment.{0}", _type.ShipmentId);

            public override string Name => _type.Name;

            /// <summary>
            /// The stored price is treated as gross and turned into a MoneyItem by the injected
            /// price generator, which is filled in by the type factory when ProcessMethod creates
            /// this object.
            /// </summary>
            public override MoneyItem? ShippingPriceGross
                => _priceGeneratorService.CreatePrice(_type.Price, PricePurity.Gross);

            /// <summary>
            /// Strips the prefix and parses what remains, so "JTL.Shipment.7" yields 7, converted
            /// to T with Convert.ChangeType; if the rest is not an integer, default(T) is returned,
            /// which for int is 0.
            /// </summary>
            public override T GetSystemIdentifier<T>()
            {
                if (int.TryParse(Identifier.Replace("JTL.Shipment.", string.Empty), out var id))
                {
                    return (T)Convert.ChangeType(id, typeof(T));
                }

                return default;
            }

            #endregion
        }

        /// <summary>
        /// Treats two package/tracking-code pairs as equal when their packages have the same
        /// VersandId, so Distinct keeps only the first pair for each database id and drops the
        /// tracking code of any later pair.
        /// </summary>
        class ShipmentComparer : IEqualityComparer<KeyValuePair<IVersand, string>>
        {
            #region Implementation of IEqualityComparer<in KeyValuePair<IVersand,string>>

            public bool Equals(KeyValuePair<IVersand, string> x, KeyValuePair<IVersand, string> y)
                => x.Key?.VersandId == y.Key?.VersandId;

            public int GetHashCode(KeyValuePair<IVersand, string> obj) => obj.Key.VersandId.GetHashCode();

            #endregion
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(JtlShipmentImportService));

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly IProviderResolverService _providerResolverService;
        private readonly ISerializerService _serializerService;

        public JtlShipmentImportService(IJtlWawiDatabaseService jtlWawiDatabaseService, ISerializerService serializerService, IProviderResolverService providerResolverService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _serializerService = serializerService;
            _providerResolverService = providerResolverService;
        }

        #region Overrides of ShipmentImportServiceBase

        /// <summary>
        ///     Fordert eine Liste von Versandarten an, welche dem System bekannt sind.
        /// </summary>
        /// <param name="tenantIdentifier">Indentifikator des Mandanten</param>
        /// <param name="cancellationToken">Ein Token um die Aufgabe vorzeitig beenden zu können.</param>
        /// <returns>Eine Liste von Versandarten</returns>
        public override async Task<IReadOnlyCollection<IDeliveryMethod>> GetAvailableDeliveryMethodsAsync(
            object tenantIdentifier, CancellationToken cancellationToken = default)
            => await Task.Factory.StartNew(() =>
            {
                // The order service is scoped to the tenant and disposed when the lambda returns,
                // so ToArray loads the shipment methods before the Active and OwnShipmentType
                // filter and the wrapping run.
                using var orderService = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier);
                return orderService.ShipmentMethods.ToArray().Where(x => x.Active && x.OwnShipmentType)
                    .Select(ProcessMethod).ToList().AsReadOnly();
            }, cancellationToken);

        private IDeliveryMethod ProcessMethod(IShipmentType shipmentType)
        {
            // The shipment type is passed in explicitly and the type factory supplies the
            // remaining constructor argument, the price generator service, from the dependency
            // resolver.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DeliveryMethod>(shipmentType);
        }

        /// <summary>
        ///     Erstellt einen oder mehrere Versanddatensätze anhand von Informationen welche dieser Funktion übergeben werden.
        /// </summary>
        /// <param name="tenantIdentifier">Indentifikator des Mandanten</param>
        /// <param name="shipmentImportBuilder">ShipmentBuilder zur Erstellung von Versanden</param>
        /// <param name="shipmentConfiguration">Versandabwickler welche entscheidet welcher Versender verwendet wird </param>
        /// <param name="cancellationToken">Ein Token um die Aufgabe vorzeitig beenden zu können.</param>
        public override async Task ProcessShipmentInformationAsync(object tenantIdentifier,
            Action<IShipmentBuilder> shipmentImportBuilder, string shipmentConfiguration,
            CancellationToken cancellationToken = default)
        {
            // A null tenant or builder callback, or a null or empty configuration string, is
            // rejected before any database work begins.
            if (tenantIdentifier is null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (shipmentImportBuilder is null)
            {
                throw new ArgumentNullException(nameof(shipmentImportBuilder));
            }

            if (string.IsNullOrEmpty(shipmentConfiguration))
            {
                throw new ArgumentException("Es muss eine shipmentConfiguration übergeben werden",
                    nameof(shipmentConfiguration));
            }

            // The caller's callback fills the builder first, and only then are its shipments read
            // through Get.
            var shipmentBuilder = new ShipmentBuilder();
            shipmentImportBuilder(shipmentBuilder);

            // Only used after the loop over shipments, to hold the tasks that write the packages
            // back.
            var waitTasks = new List<Task>();
            // Collects every package prepared by any shipment of this call, with the tracking code
            // it was prepared for; later shipments read it so they do not pick a package that an
            // earlier shipment already claimed.
            var packages = new Dictionary<IVersand, string>();

            foreach (var shipment in shipmentBuilder.Get())
            {
                // The positions come back as pairs of delivery-slip position and order position,
                // and all later matching uses both halves.
                var deliverySlipPositions = await Task.Factory.StartNew(
                    () => QueryDeliverySlipPositions(tenantIdentifier, shipment), cancellationToken)
                    .ConfigureAwait(false);

                // A shipment with no delivery-slip positions is skipped completely: no package is
                // touched and no information is sent for it.
                if (deliverySlipPositions.Any())
                {
                    var sPlugins = _providerResolverService.GetProviders<IShipmentImportConfigurationProvider>().ToArray();
                    // Stays 1 when no enabled provider accepts the configuration or when the
                    // provider returns no delivery method; otherwise it becomes the number carried
                    // in that delivery method's identifier.
                    var shippingMethod = 1;
                    // Only the first enabled provider, in the order the resolver returns them,
                    // that accepts the configuration string is asked; the forwarder and service
                    // type are passed with default values when unset.
                    var provider =
                        sPlugins.FirstOrDefault(x => x.Enabled && x.CanHandleConfiguration(shipmentConfiguration));
                    if (provider != null)
                    {
                        var deliveryMethod = await provider.GetDeliveryMethodAsync(tenantIdentifier,
                            shipmentConfiguration, shipment.Forwarder.ElseDefault(),
                            shipment.ForwarderServiceType.ElseDefault(), cancellationToken).ConfigureAwait(false);
                        if (deliveryMethod != null)
                        {
                            shippingMethod = deliveryMethod.GetSystemIdentifier<int>();
                        }
                    }

                    IList<ShipmentPosTuple> positionsToShip = new List<ShipmentPosTuple>();
                    IDictionary<ILieferscheinPos, IList<ColiContent>> positionsToShipColis =
                        new Dictionary<ILieferscheinPos, IList<ColiContent>>();

                    // Without any listed content, every position on the delivery slips is shipped.
                    if (!shipment.Content.Any())
                    {
                        positionsToShip.AddRange(deliverySlipPositions);
                    }
                    else
                    {
                        // Looks up each content entry's product by article number on its own task
                        // and service; a null result means no product has that number, and more
                        // than one match makes SingleOrDefault throw.
                        IDictionary<ColiContent, Task<IArtikel>> products = new Dictionary<ColiContent, Task<IArtikel>>();
                        foreach (var coliContent in shipment.Content)
                        {
                            var task = Task.Factory.StartNew(() =>
                            {
                                using var productService =
                                    _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier);
                                return productService.Products.AsQueryable().SingleOrDefault(x =>
                                    x.Artikelnummer == coliContent.ProductNumber);
                            }, cancellationToken);

                            products.Add(coliContent, task);
                        }

                        // Reading Result below does not block, because every lookup has already
                        // finished here.
                        await Task.WhenAll(products.Select(x => x.Value)).ConfigureAwait(false);

                        foreach (var deliverySlipPosition in deliverySlipPositions)
                        {
                            var positionFound = false;
                            foreach (var product in products)
                            {
                                // A found product matches on ArtikelId; a content entry whose
                                // product was not found falls back to comparing the position's
                                // article number with the content's product number.
                                if (product.Value.Result != null)
                                {
                                    if (deliverySlipPosition.Item2.ArtikelId == product.Value.Result.ArtikelId)
                                    {
                                        positionFound = true;
                                        // A position is added once even when several content
                                        // entries match it, while each matching entry is still
                                        // appended to that position's content list.
                                        if (!positionsToShip.Contains(deliverySlipPosition))
                                        {
                                            positionsToShip.Add(deliverySlipPosition);
                                        }

                                        if (!positionsToShipColis.ContainsKey(deliverySlipPosition.Item1))
                                        {
                                            positionsToShipColis.Add(deliverySlipPosition.Item1,
                                                product.Key.Yield().ToList());
                                        }
                                        else
                                        {
                                            positionsToShipColis[deliverySlipPosition.Item1].Add(product.Key);
                                        }
                                    }
                                }
                                else if (deliverySlipPosition.Item2.ArtikelNummer == product.Key.ProductNumber)
                                {
                                    positionFound = true;
                                    if (!positionsToShip.Contains(deliverySlipPosition))
                                    {
                                        positionsToShip.Add(deliverySlipPosition);
                                    }

                                    if (!positionsToShipColis.ContainsKey(deliverySlipPosition.Item1))
                                    {
                                        positionsToShipColis.Add(deliverySlipPosition.Item1,
                                            product.Key.Yield().ToList());
                                    }
                                    else
                                    {
                                        positionsToShipColis[deliverySlipPosition.Item1].Add(product.Key);
                                    }
                                }
                            }

                            // A position that no content entry matched is still shipped unless
                            // IgnoreProductMismatch is explicitly false, because an unset value
                            // counts as true; content A against positions A and B ships both by
                            // default and only A when the flag is false.
                            if (!positionFound && shipment.IgnoreProductMismatch.Else(true) &&
                                !positionsToShip.Contains(deliverySlipPosition))
                            {
                                positionsToShip.Add(deliverySlipPosition);
                            }
                        }
                    }

                    // Positions from the same slip collapse to one id, so positions 1 and 2 on
                    // slip 40 and position 3 on slip 41 give the ids 40 and 41, and one package
                    // task each.
                    var deliverSlipIds = positionsToShip.Select(x => x.Item1.LieferscheinID).Distinct().ToArray();

                    IDictionary<int, Task<IVersand>> deliverySlipPackages = new Dictionary<int, Task<IVersand>>();
                    // An empty string stands for no tracking code, both in the package lookup and
                    // in the comparison below.
                    var trackingId = shipment.TrackingCode.Else(string.Empty);
                    foreach (var deliverSlipId in deliverSlipIds)
                    {
                        var package = Task.Factory.StartNew(() =>
                        {
                            using var shipmentService =
                                _jtlWawiDatabaseService.GetElementByTenant<IShipmentService>(tenantIdentifier);

                            // Only ids of packages claimed by earlier shipments can appear here,
                            // since this shipment adds to packages only after all of its package
                            // tasks have finished.
                            var shippedPos = packages.Where(x => x.Key.VersandId != 0)
                                .Select(x => x.Key.VersandId).ToArray();
                            // The first choice is an unsent package, one with no Versendet date,
                            // on this slip that no earlier shipment has claimed.
                            var value = shipmentService.ShipmentPackages.FirstOrDefault(x =>
                                x.LieferscheinId == deliverSlipId && !x.Versendet.HasValue
                                                                  && !shippedPos.Contains(x.VersandId));

                            if (value == null)
                            {
                                // If every package on the slip was already sent, a package on the
                                // slip that already carries this tracking code is reused.
                                value = shipmentService.ShipmentPackages.FirstOrDefault(x =>
                                    x.LieferscheinId == deliverSlipId && x.IdentCode == trackingId
                                                                      && !shippedPos.Contains(x.VersandId));
                            }

                            if (value == null)
                            {
                                // Otherwise a new package for the slip is created and written
                                // through UpdatePacket before the task returns it.
                                value = shipmentService.CreateInstance<IVersand>();
                                value.LieferscheinId = deliverSlipId;
                                shipmentService.UpdatePacket(value);
                            }

                            return value;
                        }, cancellationToken);

                        deliverySlipPackages.Add(deliverSlipId, package);
                    }

                    // All slips are resolved in parallel, and the loop below reads each finished
                    // result.
                    await Task.WhenAll(deliverySlipPackages.Select(x => x.Value)).ConfigureAwait(false);

                    foreach (var package in deliverySlipPackages.Select(x => x.Value.Result))
                    {
                        // A package that already carries this tracking code is left untouched and
                        // not collected, so it is neither written again nor reported.
                        if (package.IdentCode != trackingId)
                        {
                            package.Versendet = shipment.ShipedDate.Else(DateTime.Now);
                            package.Erstellt = shipment.PackDateTime.Else(DateTime.Now);
                            if (shipment.Weight.HasValue)
                            {
                                package.Gewicht = shipment.Weight.ForceGetValue();
                            }

                            package.Hinweis = shipment.Comment.Else(string.Empty);
                            package.IdentCode = "TEMP";

                            // The type checks are nested, so Reference is set only on a package
                            // that also accepts ShipmentId.
                            if (package is IVersand100090 jtlShipment100090)
                            {
                                jtlShipment100090.ShipmentId = shipment.AdditionalInformation.Else(string.Empty);
                                if (package is IVersand102000 jtlShipment102000)
                                {
                                    jtlShipment102000.Reference =
                                        shipment.ForwarderShippingReference.Else(string.Empty);
                                }
                            }

                            package.ShipmentMethodId = shippingMethod;
                            package.VerpackungszeitInSek = Convert.ToInt32(Math.Round(shipment.PackingTime.ElseDefault().TotalSeconds, 0));
                            // Packing time is rounded to whole seconds first, for example 90.6
                            // seconds becomes 91; the package is then collected with the tracking
                            // code that ShipmentInformation will carry.
                            packages.Add(package, trackingId);
                        }
                    }
                }
            }

            // Each collected package is written on its own task with its own tenant-scoped
            // shipment service, and all writes finish before the information is built.
            waitTasks.Clear();
            foreach (var package in packages)
            {
                waitTasks.Add(Task.Factory.StartNew(() =>
                {
                    using var shipmentService =
                        _jtlWawiDatabaseService.GetElementByTenant<IShipmentService>(tenantIdentifier);
                    shipmentService.UpdatePacket(package.Key);
                }, cancellationToken));
            }

            await Task.WhenAll(waitTasks).ConfigureAwait(false);

            // Packages sharing a VersandId are reported once, and a package with no shipped date
            // is reported with the current time.
            var data = packages.Distinct(new ShipmentComparer()).Select(x => new ShipmentInformation(x.Key.VersandId,
                x.Key.Versendet ?? DateTime.Now, x.Key.Hinweis, x.Value)).ToArray();

            // When no package was collected, nothing is sent to the connect service.
            if (data.Any())
            {
                try
                {
                    // The first argument is passed as the fixed value 1, and the data holds one
                    // entry per distinct package.
                    _jtlWawiDatabaseService.GetPossibleConnectService(tenantIdentifier)
                        .ApplyShipmentInformation(1, data);
                    logger.Info("Versand Informationen an JTL übergeben");
                }
                catch (MethodNotSupportedException exception)
                {
                    // A connect service that does not support this call only leads to a log entry;
                    // the method still completes normally.
                    logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture,
                        "Fehler beim Übertragen der Versand Informationen, die Funktionalität wird nicht Unterstützt. Message: {0}",
                        exception, exception.Flatten());
                }
                catch (Exception exception)
                {
                    // Any other failure is passed to an error reporting service when one can be
                    // resolved, then logged and not rethrown, so callers never see it.
                    if (this.GetDependencyResolver().TryResolve<IErrorReportingService>() is { } errorReportingService)
                    {
                        await errorReportingService.ProcessErrorAsync(exception,
                            new[]
                            {
                                "JTL Shipment Import Service", "QuareZo Core", "JTL Wawi Starter", "ApplyShipmentInformation"
                            }, cancellationToken: cancellationToken).ConfigureAwait(false);
                    }

                    logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture,
                        "Unbekannter Fehler beim Übertragen der Versand Informationen, Details im Text, {0}",
                        exception, exception.Flatten());
                }
            }
        }

        #endregion
    }
}
