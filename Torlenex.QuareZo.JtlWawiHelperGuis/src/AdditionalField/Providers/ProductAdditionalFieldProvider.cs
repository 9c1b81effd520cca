/*
 * Reads and writes product attributes for a tenant's JTL-Wawi database, fixing every lookup,
 * creation and known-field check to the article reference type. Each value call first checks the
 * entity with IsEntitySupported. It then opens a tenant-scoped product service for that call only.
 * Next it resolves a product ID, either directly from an IArtikel or through FetchProductId. Last,
 * it sets or reads the attribute by the field's name. Values that cannot travel as IConvertible
 * are serialized with the resolved ISerializerService on write, and deserialized the same way on
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Reflection;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
    /// <summary>
    /// Binds the generic additional-field operations to product attributes; every lookup is scoped
    /// to NAttributeReferenceType.Article.
    /// </summary>
    internal class ProductAdditionalFieldProvider : JtlAdditionalFieldProvider
    {
        private const string LocalProviderPrefix = "Product";

        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductAdditionalFieldProvider));

        /// <inheritdoc />
        public override EntityType CompatibleEntityType => EntityType.Product;

        /// <inheritdoc />
        protected override string ProviderPrefix => LocalProviderPrefix;

        /// <inheritdoc />
        public override async Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(CancellationToken cancellationToken = new CancellationToken(), params EntityAdditionalFieldType[] entityAdditionalFieldTypes) => await base.GetAvailableFieldsAsync(NAttributeReferenceType.Article, cancellationToken, entityAdditionalFieldTypes).ConfigureAwait(false);

        /// <inheritdoc />
        public override async Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier, CancellationToken cancellationToken = new CancellationToken()) => await GetFieldAsync(fieldIdentifier, NAttributeReferenceType.Article, cancellationToken).ConfigureAwait(false);

        /// <inheritdoc />
        public override async Task<bool> IsFieldKnownAsync(string fieldIdentifier, CancellationToken cancellationToken = new CancellationToken()) => await IsFieldKnownAsync(fieldIdentifier, NAttributeReferenceType.Article, cancellationToken).ConfigureAwait(false);

        /// <inheritdoc />
        public override async Task<IEntityAdditionalField> CreateFieldAsync(System.Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = new CancellationToken()) => await CreateFieldAsync(NAttributeReferenceType.Article, fieldBuilder, cancellationToken).ConfigureAwait(false);

        /// <inheritdoc />
        public override bool IsEntitySupported(object entity) => entity is IProductIdentifier || entity is IArtikel || entity is int || entity is string;

        /// <summary>
        /// Turns a non-IArtikel entity into a product ID. An int is taken as the ID itself. A
        /// string is looked up with an exact product search. An IProductIdentifier supplies its own
        /// ID.
        /// </summary>
        private int FetchProductId(object entity, IProductService productService)
        {
            if (entity is int productId) return productId;
            if (entity is string searchString)
            {
                // The exact search is materialized so that its matches can be counted.
                var search = productService.SearchProduct(searchString, x => x.Exact()).ToArray();
                // Only a unique match is accepted. With zero or several matches, the string falls
                // through to the check below, and since a string is not an IProductIdentifier,
                // that check throws NotSupportedException.
                if (search.Length == 1) return search.Single().ArtikelId;
            }

            if (!(entity is IProductIdentifier productIdentifier)) throw new NotSupportedException();
            // An identifier with no ProductId yields 0 rather than an exception, so the caller
            // then works with product ID 0.
            return productIdentifier.ProductId.HasValue ? productIdentifier.ProductId.ForceGetValue() : 0;
        }

        /// <inheritdoc />
        public override async Task SetValueAsync(object entity, IEntityAdditionalField field, object value,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Yielding first makes the caller get a pending task back before the synchronous
            // database work below begins.
            await Task.Yield();

            if (!IsEntitySupported(entity)) throw new NotSupportedException("Die Übergebende Entität wird nicht unterstützt");

            // The service is disposed when the using block ends, so it lives only for this one
            // write.
            using (var productService = DatabaseService.GetElementByTenant<IProductServiceV1>(Tag.TenantIdentifier))
            {
                // An IArtikel already carries its ID, so the search service is created only for
                // the other entity kinds.
                var productId = (entity as IArtikel)?.ArtikelId ?? FetchProductId(entity, productService.CreateService<IProductService>());

                // IConvertible values, such as numbers, strings and booleans, are handed to the
                // service as they are. Any other object is first serialized to text.
                if (value is IConvertible c)
                {
                    productService.SetAttributeValue(productId, field.Name, c);
                }
                else
                {
                    var data = this.GetDependencyResolver().Resolve<ISerializerService>().Serialize(value);
                    productService.SetAttributeValue(productId, field.Name, data);
                }
            }
        }

        /// <inheritdoc />
        public override async Task SetValueAsync(object entity, IEntityAdditionalField field, string languageCode, string value,
            CancellationToken cancellationToken = new CancellationToken())
        {
            await Task.Yield();

            if (!IsEntitySupported(entity)) throw new NotSupportedException("Die Übergebende Entität wird nicht unterstützt");
            // The language is resolved before the database service is opened.
            var language = FetchLanguage(languageCode);

            using (var productService = DatabaseService.GetElementByTenant<IProductServiceV1>(Tag.TenantIdentifier))
            {
                var productId = (entity as IArtikel)?.ArtikelId ?? FetchProductId(entity, productService.CreateService<IProductService>());
                // This overload stores a language-specific text value, unlike the language-neutral
                // overload above.
                productService.SetAttributeValue(productId, field.Name, value, language);
            }
        }

        /// <inheritdoc />
        public override async Task<string> GetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
            CancellationToken cancellationToken = new CancellationToken())
        {
            if (!IsEntitySupported(entity)) throw new NotSupportedException("Die Übergebende Entität wird nicht unterstützt");
            var language = FetchLanguage(languageCode);

            using (var productService = DatabaseService.GetElementByTenant<IProductServiceV1>(Tag.TenantIdentifier))
            {
                var productId = (entity as IArtikel)?.ArtikelId ?? FetchProductId(entity, productService.CreateService<IProductService>());
                // The read is filtered to the resolved language, so a value stored for another
                // language is not returned here.
                if (productService.TryGetAttributeValue(productId, field.Name, out string value,
                    langId: language))
                {
                    return value;
                }

                // A missing attribute gives null rather than an exception.
                return null;
            }
        }

        /// <inheritdoc />
        public override async Task<TValue> GetValueAsync<TValue>(object entity, IEntityAdditionalField field, CancellationToken cancellationToken = new CancellationToken())
        {
            if (!IsEntitySupported(entity)) throw new NotSupportedException("Die Übergebende Entität wird nicht unterstützt");

            using (var productService = DatabaseService.GetElementByTenant<IProductServiceV1>(Tag.TenantIdentifier))
            {
                var productId = (entity as IArtikel)?.ArtikelId ?? FetchProductId(entity, productService.CreateService<IProductService>());
                if (productService.TryGetAttributeValue(productId, field.Name, out string value))
                {
                    // Booleans are stored as text, so any stored value other than exactly "0"
                    // reads as true. For example, "0" gives false, while "1" or "" gives true.
                    if (typeof(TValue) == typeof(bool))
                    {
                        return (TValue) (object) (value != "0");
                    }

                    if (typeof(TValue).ImplementsInterfaceEx(typeof(IConvertible)))
                    {
                        // Convert.ChangeType parses with the current culture. For example, "42"
                        // read as int gives 42, while text that cannot be parsed throws.
                        return (TValue) Convert.ChangeType(value, typeof(TValue));
                    }

                    // Other types are read back with the same serializer service that the first
                    // SetValueAsync overload uses for non-IConvertible values.
                    return this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<TValue>(value);
                }

                // A missing attribute yields default(TValue), such as 0 for int or null for
                // reference types. The bool branch is not reached in that case.
                return default;
            }
        }
    }
}
