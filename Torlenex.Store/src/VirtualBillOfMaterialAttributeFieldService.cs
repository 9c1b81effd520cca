/*
 * Stores a product's bill of materials as text inside a single attribute or free field of that
 * product, rather than as separate component records. GetComponents reads the field named by
 * FieldName and decodes it according to StoreFormat: separator-delimited text, XML or JSON. It
 * turns each entry into a component with its product looked up by product number.
 * StoreBillOfMaterial builds a new entry list from the request's creation mode, using
 * GetComponents for the current state when syncing, then encodes it and overwrites the same field.
 * ValidateBillOfMaterial checks beforehand that the owner and, outside replace mode, each named
 * component can be found.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.Store
{
    public class VirtualBillOfMaterialAttributeFieldService : BaseStoreBillOfMaterialService, IVirtualJtlWawiBillOfMaterialService
    {
        #region Dependencies

        private static readonly ILog logger = LogManager.GetLogger(typeof(VirtualBillOfMaterialAttributeFieldService));

        public BomStoreType StoreType { get; set; } = BomStoreType.FreeField;
        /// <summary>
        /// Name of the attribute or free field holding the encoded list; reading and writing both
        /// use it, so a list written under one name is not seen after the name changes.
        /// </summary>
        public string FieldName { get; set; } = "PartsList";

        #endregion

        public VirtualBillOfMaterialAttributeFieldService(
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            IProductFinderService productFinderService)
            : base(jtlWawiDatabaseService, productFinderService)
        {
        }

        #region Settings

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value; reading and writing throw
        /// ArgumentOutOfRangeException for any value other than the three handled formats.
        /// </summary>
        public BomStoreFormat StoreFormat { get; set; }

        /// <summary>
        /// Splits one string-format entry into quantity and product number, as in "2;A100".
        /// </summary>
        public char ProductQuantitySeperator { get; set; } = ';';

        /// <summary>
        /// Splits the string format into entries, so "2;A100|1;B200" holds two components; a
        /// product number containing either separator cannot round-trip in this format.
        /// </summary>
        public char ComponentsSeperator { get; set; } = '|';

        #endregion

        /// <summary>
        /// Because this is an iterator, the null check, the service creation and all database reads
        /// run only once the caller starts enumerating. The product service stays open until
        /// enumeration ends or the enumerator is disposed. Products that cannot be found are logged
        /// and still yielded with a null product and the stored quantity.
        /// </summary>
        public IEnumerable<BomComponent> GetComponents(IArtikel owner)
        {
            if (owner == null) throw new ArgumentNullException(nameof(owner));

            using (var service = WawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                // Without the V1 feature set the field cannot be read, so the list is treated as
                // empty instead of failing.
                if (!service.SupportsFeature<IProductServiceV1>())
                {
                    yield break;
                }

                var features = service.GetFeatureSet<IProductServiceV1>();

                // Attribute reads the attribute kind; every other StoreType reads
                // the free-field kind.
                var attributeArt = NAttributeArt.FreeField;
                if (StoreType == BomStoreType.Attribute)
                {
                    attributeArt = NAttributeArt.Attribute;
                }

                // find bom text inside the attribute
                string bomTextBlob = null;
                // When the field has no value, the sequence ends with no components.
                if (features.TryGetAttributeValue(owner.ArtikelId, FieldName, out bomTextBlob, attributeArt))
                {
                    switch (StoreFormat)
                    {
                        case BomStoreFormat.StringEncoded:
                            // RemoveEmptyEntries drops empty pieces, so "2;A100||" yields one
                            // entry and an empty field yields none.
                            var componentEntries = bomTextBlob
                               .Split(new[] { ComponentsSeperator }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (var tokenizedComponent in componentEntries)
                            {
                                // productNumber is only needed for the warning; the component is
                                // yielded whether or not the lookup succeeded.
                                if (!FetchArticleData(service, tokenizedComponent, out var productNumber,
                                    out var product, out var quantity))
                                {
                                    logger.WarnFormat("Für Artikel {0} ist eine Virtuelle Komponente {1} genannt, diese ist jedoch unbekannt",
                                        owner.Artikelnummer, productNumber);
                                }

                                yield return new BomComponent(product, quantity);
                            }
                            break;

                        case BomStoreFormat.Xml:
                            // An empty or whitespace field is treated as no components instead of
                            // being handed to the XML deserializer.
                            if (string.IsNullOrWhiteSpace(bomTextBlob))
                            {
                                break;
                            }

                            var serializer = new XmlSerializer(typeof(BomList), new[] { typeof(BomTag) });
                            using (var strReader = new StringReader(bomTextBlob))
                            {
                                var deserialized = (BomList)serializer.Deserialize(strReader);
                                foreach (var component in deserialized.Components)
                                {
                                    // Matches on exact product number; SingleOrDefault throws if
                                    // more than one product shares that number.
                                    var product = service.Products.AsQueryable().SingleOrDefault(x => x.Artikelnummer == component.ProductNumber);
                                    if (product == null)
                                    {
                                        logger.WarnFormat("Für Artikel {0} ist eine Virtuelle Komponente {1} genannt, diese ist jedoch unbekannt",
                                            owner.Artikelnummer, component.ProductNumber);
                                    }

                                    yield return new BomComponent(product, component.Quantity);
                                }
                            }
                            break;

                        case BomStoreFormat.Json:
                            var jsonSerializer = new JsonSerializer();
                            using (var jsonReader = new StringReader(bomTextBlob))
                            {
                                var deserialized = jsonSerializer.Deserialize<BomList>(new JsonTextReader(jsonReader));
                                // A JSON null document or one without Components gives null here,
                                // which is replaced by an empty array so nothing is yielded.
                                foreach (var component in deserialized?.Components ?? new BomToken[0])
                                {
                                    var product = service.Products.AsQueryable().SingleOrDefault(x => x.Artikelnummer == component.ProductNumber);
                                    if (product == null)
                                    {
                                        logger.WarnFormat("Für Artikel {0} ist eine Virtuelle Komponente {1} genannt, diese ist jedoch unbekannt",
                                            owner.Artikelnummer, component.ProductNumber);
                                    }

                                    yield return new BomComponent(product, component.Quantity);
                                }
                            }
                            break;

                        default:
                            // An unhandled StoreFormat is only detected after a field value was
                            // found, so products without the field still return an empty sequence.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when no errors were collected, and always sets errors to an array,
        /// empty on success. A missing owner adds a 404 entry, and each component that cannot be
        /// found adds a 403 entry under its own identifier. In Replace mode only the owner is
        /// checked; StoreBillOfMaterial then resolves the components itself and aggregates the
        /// failures.
        /// </summary>
        public override bool ValidateBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components,
            out BillOfMaterialErrors[] errors)
        {
            IList<BillOfMaterialErrors> errorList = new List<BillOfMaterialErrors>();
            using (var service = WawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!FinderService.TryFindProduct(owner.ProductIdentifier, service, Identities, out var product))
                {
                    errorList.Add(new BillOfMaterialErrors(owner.ProductIdentifier, BomErrorLevel.Error,
                        new[] { BomErrorMessage.Create(404, "Artikel nicht gefunden") }));
                }

                if (components.CreationMode != ActionCreationMode.Replace)
                {
                    foreach (var entry in components)
                    {
                        IList<BomErrorMessage> messages = new List<BomErrorMessage>();
                        if (!FinderService.TryFindProduct(entry.Identifier, service, Identities, out product))
                        {
                            messages.Add(BomErrorMessage.Create(403, "Komponente nicht gefunden"));
                        }

                        if (messages.Any())
                        {
                            errorList.Add(new BillOfMaterialErrors(entry.Identifier, BomErrorLevel.Error, messages.ToArray()));
                        }
                    }
                }
            }

            errors = errorList.ToArray();
            return !errors.Any();
        }

        /// <summary>
        /// Parses an entry such as "2;A100" into quantity 2 and product number "A100"; an entry
        /// without the separator, such as "A100", gets quantity one. Pieces are trimmed first, so "
        /// 2 ; A100 " gives the same result. Returns whether a product with that number exists, and
        /// sets productNumber in either case for logging.
        /// </summary>
        internal bool FetchArticleData(IProductService service, string delimitedEntry, out string productNumber, out IArtikel product, out decimal quantity)
        {
            var quantityArticle = delimitedEntry.Split(new[] { ProductQuantitySeperator }, StringSplitOptions.RemoveEmptyEntries);
            quantity = decimal.One;
            quantityArticle = quantityArticle
                .Select(t => t.Trim())
                .ToArray();

            // Only exactly two pieces are read as quantity and number; three or more pieces take
            // the else branch, which uses the first piece as the product number.
            if (quantityArticle.Length == 2)
            {
                // Current culture is tried first, so "1,5" reads as 1.5 under a comma-decimal
                // culture, with invariant culture as the fallback for "1.5". If both parses fail,
                // TryParse leaves quantity at zero, not one.
                if (!decimal.TryParse(quantityArticle[0], NumberStyles.Number, CultureInfo.CurrentCulture, out quantity))
                {
                    decimal.TryParse(quantityArticle[0], NumberStyles.Number, CultureInfo.InvariantCulture, out quantity);
                }

                productNumber = quantityArticle[1];
                product = service.Products.AsQueryable().SingleOrDefault(x => x.Artikelnummer == quantityArticle[1]);
            }
            else
            {
                product = service.Products.AsQueryable().SingleOrDefault(x => x.Artikelnummer == quantityArticle[0]);
                productNumber = quantityArticle[0];
            }

            return product != null;
        }

        #region DTO

        /// <summary>
        /// Root object for the XML and JSON formats; the string format writes the same tokens as
        /// delimited text.
        /// </summary>
        [Serializable]
        public class BomList
        {
            public BomToken[] Components { get; set; }
        }

        /// <summary>
        /// One stored component as written by StoreBillOfMaterial and read back by GetComponents.
        /// </summary>
        [Serializable]
        public class BomToken
        {
            public string ProductNumber { get; set; }
            public decimal Quantity { get; set; }
        }

        #endregion

        /// <summary>
        /// Throws ArticleNotFoundException when the owner is not found, and returns without writing
        /// when the V1 feature set is missing. Component lookup failures are collected and thrown
        /// together as one AggregateException before anything is written, so the field then keeps
        /// its old value.
        /// </summary>
        public override void StoreBillOfMaterial(SalesProduct owner,
            IBillOfMaterialContainer components)
        {
            using (var service = WawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!FinderService.TryFindProduct(owner.ProductIdentifier, service, Identities, out var targetArticle))
                {
                    throw new ArticleNotFoundException("Der Artikel, der zur Stückliste gemacht werden soll, wurde nicht gefunden");
                }

                // check pre conditions
                var exceptions = new List<Exception>();

                var bomList = new BomList();
                if (!service.SupportsFeature<IProductServiceV1>())
                {
                    return;
                }

                switch (components.CreationMode)
                {
                    case ActionCreationMode.Clear:
                        // A null list encodes as an empty string in every format, which
                        // GetComponents reads back as no components.
                        bomList = null;
                        break;

                    case ActionCreationMode.Sync:
                        // Entries from the request are applied to the existing components;
                        // existing components the request does not name are kept as they are.
                        var originalComponents = GetComponents(targetArticle).ToList();

                        IList<BomToken> syncTokens = new List<BomToken>();
                        // Holds every product the request names, including those dropped for a
                        // quantity of zero, so the carry-over loop below does not bring them back.
                        var namedArticleIds = new HashSet<int>();
                        foreach (var entry in components)
                        {
                            try
                            {
                                var product = FinderService.FindProduct(entry.Identifier, service, Identities);
                                namedArticleIds.Add(product.ArtikelId);
                                if (originalComponents.Any(x => x.Product.ArtikelId == product.ArtikelId))
                                {
                                    var originalComponent = originalComponents.Single(x => x.Product.ArtikelId == product.ArtikelId);
                                    // article exists in BoM
                                    var newValue = entry.Quantity;
                                    // Example with an existing quantity of 3 and a request
                                    // quantity of 2: Add gives 5, Remove gives 1, and no mode or
                                    // any other mode sets it to 2. Remove with a request quantity
                                    // of 3 gives 0, and the component is dropped.
                                    if (entry.Mode != null)
                                    {
                                        switch (entry.Mode.Value)
                                        {
                                            case ItemActionMode.Add:
                                                newValue = originalComponent.Quantity + entry.Quantity;
                                                break;

                                            case ItemActionMode.Remove:
                                                newValue = originalComponent.Quantity - entry.Quantity;
                                                break;

                                            default:
                                                break;
                                        }
                                    }

                                    // A result of zero or below leaves the product out entirely,
                                    // since named products are never carried over.
                                    if (newValue > 0)
                                    {
                                        // update
                                        syncTokens.Add(new BomToken
                                        {
                                            ProductNumber = product.Artikelnummer,
                                            Quantity = newValue
                                        });
                                    }
                                }
                                else
                                {
                                    // article does not exist in bom, so removing it adds nothing
                                    var newValue = entry.Quantity;
                                    // Add and an unset mode both store the request quantity as is.
                                    if (newValue > 0 && entry.Mode != ItemActionMode.Remove)
                                    {
                                        syncTokens.Add(new BomToken
                                        {
                                            ProductNumber = product.Artikelnummer,
                                            Quantity = newValue
                                        });
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                exceptions.Add(ex);
                            }
                        }

                        // Components the request does not name keep their old quantity and follow
                        // the request's entries. Any whose product could not be found when reading
                        // have no number to write and are dropped.
                        foreach (var originalComponent in originalComponents.Where(x => x.Product != null && !namedArticleIds.Contains(x.Product.ArtikelId)))
                        {
                            syncTokens.Add(new BomToken
                            {
                                ProductNumber = originalComponent.Product.Artikelnummer,
                                Quantity = originalComponent.Quantity
                            });
                        }

                        bomList.Components = syncTokens.ToArray();
                        break;

                    case ActionCreationMode.Replace:
                        IList<BomToken> replaceTokens = new List<BomToken>();
                        // Entries with a quantity of zero or below are filtered out before lookup,
                        // so their identifiers are neither resolved nor reported as errors.
                        foreach (var entry in components.Where(x => x.Quantity > 0))
                        {
                            try
                            {
                                var product = FinderService.FindProduct(entry.Identifier, service, Identities);
                                replaceTokens.Add(new BomToken
                                {
                                    ProductNumber = product.Artikelnummer,
                                    Quantity = entry.Quantity
                                });
                            }
                            catch (Exception ex)
                            {
                                exceptions.Add(ex);
                            }
                        }

                        bomList.Components = replaceTokens.ToArray();
                        break;
                }

                if (exceptions.Any())
                {
                    throw new AggregateException(exceptions);
                }

                string blob;
                switch (StoreFormat)
                {
                    case BomStoreFormat.StringEncoded:
                        // Writes each token as quantity, separator and number, for example
                        // "5;A100|1;C300". The interpolation formats the decimal with the current
                        // culture, which FetchArticleData tries first when reading. The
                        // null-conditional turns a cleared list into an empty string.
                        blob = string.Join(ComponentsSeperator.ToString(),
                            bomList?.Components.Select(x => $"{x.Quantity}{ProductQuantitySeperator}{x.ProductNumber}") ?? Enumerable.Empty<string>());
                        break;

                    case BomStoreFormat.Xml:
                        var serializer = new XmlSerializer(typeof(BomList), new[] { typeof(BomTag) });
                        // A cleared list writes an empty string instead of an XML document, which
                        // matches the reader's whitespace check.
                        if (bomList == null)
                        {
                            blob = string.Empty;
                        }
                        else
                        {
                            using (var output = new StringWriter())
                            {
                                serializer.Serialize(output, bomList);
                                output.Flush();

                                blob = output.ToString();
                            }
                        }
                        break;

                    case BomStoreFormat.Json:
                        var jsonSerializer = new JsonSerializer();
                        if (bomList == null)
                        {
                            // A cleared list writes an empty string here as well, so clearing
                            // looks the same in every format.
                            blob = string.Empty;
                        }
                        else
                        {
                            using (var output = new StringWriter())
                            {
                                jsonSerializer.Serialize(output, bomList);
                                output.Flush();

                                blob = output.ToString();
                            }
                        }
                        break;

                    default: throw new ArgumentOutOfRangeException();
                }
                // The blob replaces the whole field value; Sync keeps the untouched components
                // only because it read and re-encoded the old list first.
                service.GetFeatureSet<IProductServiceV1>().SetAttributeValue(targetArticle.ArtikelId,
                              FieldName,
                              blob);
            }
        }
    }
}
