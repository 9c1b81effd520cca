/*
 * Routes additional-field requests for an entity to a provider chosen per tenant and entity type.
 * RegisterType records each provider type in the service locator, tagged by its compatible entity
 * type. It also keeps a live instance in a shared collection, which the constructor registers as
 * an empty list. Per-entity calls build a tenant identifier, ask the tagged resolver for a
 * provider under that identifier and the entity type, and forward the call. When no provider is
 * found, they throw EntityTypeNotSupportedException. Lookups by field identifier instead scan the
 * shared collection to learn which entity type claims the identifier, then resolve the tenant
 * provider for that type.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    internal class EntityAdditionalFieldService : EntityAdditionalFieldServiceBase
    {
        #region -- Fields

        /// <summary>
        /// Receives both the shared provider collection and the tagged provider type registrations
        /// made in RegisterType.
        /// </summary>
        private readonly IServiceLocator _serviceLocator;
        /// <summary>
        /// Looks up a provider by the tenant identifier together with an entity type; every
        /// operation except GetSupportedEntityTypes goes through it.
        /// </summary>
        private readonly ITaggedServiceResolver _taggedServiceResolver;
        /// <summary>
        /// Used only by RegisterType to build a provider instance with its dependencies filled in.
        /// </summary>
        private readonly ITypeFactory _typeFactory;
        /// <summary>
        /// Serializes RegisterType so that creating the instance, registering its type and adding
        /// it to the collection happen as one step per provider.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

        #endregion

        #region Konstruktor

        public EntityAdditionalFieldService(
            ITypeFactory typeFactory,
            IServiceLocator serviceLocator,
            ITaggedServiceResolver taggedServiceResolver)
        {
            _typeFactory = typeFactory;
            _serviceLocator = serviceLocator;
            _taggedServiceResolver = taggedServiceResolver;

            // Seeds the provider collection as an empty list; RegisterType adds to it, and
            // GetSupportedEntityTypes, GetFieldAsync and IsFieldKnownAsync read it through the
            // dependency resolver.
            _serviceLocator.RegisterInstance(typeof(ICollection<IEntityAdditionalFieldProvider>), new List<IEntityAdditionalFieldProvider>());
        }

        #endregion

        /// <summary>
        /// Builds the resolver tag from the tenant alone, pairing the tenant object with a fixed
        /// name and VersionRange.All; the task is already completed, so the cancellation token is
        /// never observed.
        /// </summary>
        private Task<EntityAdditionalFieldProviderIdentifier> ExtractTenantInformationAsync(object tenantIdentifier, CancellationToken cancellationToken) => TaskHelper<EntityAdditionalFieldProviderIdentifier>.FromResult(new EntityAdditionalFieldProviderIdentifier(tenantIdentifier, "JTL", VersionRange.All));

        /// <summary>
        /// All argument checks run before any lookup, so a null argument throws
        /// ArgumentNullException even when no provider is registered for the entity type.
        /// </summary>
        public override async Task<TValue> GetValueAsync<TValue>(object tenantIdentifier, object entity, IEntityAdditionalField field, CancellationToken cancellationToken = default(CancellationToken))
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            #endregion

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            // TryResolve yields null when nothing matches the tenant tag and entity type; that
            // case becomes EntityTypeNotSupportedException naming the entity type rather than a
            // null reference further on.
            if (provider != null)
            {
                return await provider.GetValueAsync<TValue>(entity, field, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }



        /// <summary>
        /// No entity is involved: the field's entity type alone picks the provider, and the values
        /// array is forwarded as given, with no check for null or empty.
        /// </summary>
        public override async Task RegisterMultiValuesAsync(object tenantIdentifier, IEntityAdditionalField field, CancellationToken cancellationToken = default(CancellationToken), params string[] values)
        {
            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                field.EntityType,
                true);
            if (provider != null)
            {
                await provider.RegisterMultiValuesAsync(field, cancellationToken, values).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }

        /// <summary>
        /// The value itself is not checked, so null is handed to the provider unchanged.
        /// </summary>
        public override async Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, object value, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            if (provider != null)
            {
                await provider.SetValueAsync(entity, field, value, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }

        public override async Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string languageCode, string value, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            // An empty language code is rejected like a null one, both with ArgumentNullException.
            if (string.IsNullOrEmpty(languageCode))
            {
                throw new ArgumentNullException(nameof(languageCode));
            }

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            if (provider != null)
            {
                await provider.SetValueAsync(entity, field, languageCode, value, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }

        public override void RegisterType(Type providerType)
        {
            #region Argument Checks

            if (providerType == null)
            {
                throw new ArgumentNullException(nameof(providerType));
            }

            // Types that do not implement the provider interface are rejected before anything is
            // created or registered.
            Argument.ImplementsInterface(
                   () => providerType,
                   typeof(IEntityAdditionalFieldProvider));

            #endregion

            using (_synchronizationContext.AcquireScope())
            {
                // The instance is built eagerly to learn CompatibleEntityType, which becomes the
                // registration tag; this same instance is the one stored in the collection.
                var instance = (IEntityAdditionalFieldProvider)_typeFactory.CreateInstanceWithParametersAndAutoCompletion(providerType);
                if (instance == null)
                {
                    throw new InvalidOperationException("Der Type konnte nicht instanziert werden.");
                }

                // The provider is registered as a type, not as this instance, so tagged resolves
                // obtain provider objects through the locator rather than the collection's
                // instance.
                _serviceLocator.RegisterType(typeof(IEntityAdditionalFieldProvider), providerType, instance.CompatibleEntityType);

                var fieldProvider = this.GetDependencyResolver().Resolve<ICollection<IEntityAdditionalFieldProvider>>();
                // There is no duplicate check: registering the same type twice adds a second
                // instance, and GetSupportedEntityTypes then yields its entity type twice.
                fieldProvider.Add(instance);
            }
        }

        public override bool IsEntitySupported(object tenantIdentifier, object entity, IEntityAdditionalField field)
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            #endregion

            // Waiting synchronously does not block here, since ExtractTenantInformationAsync
            // returns an already completed task; CancellationToken.None is passed because this
            // method takes no token.
            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(ExtractTenantInformationAsync(tenantIdentifier, CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult(),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            if (provider != null)
            {
                // Only the entity is passed on; the field served solely to choose the provider
                // through its entity type.
                return provider.IsEntitySupported(entity);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }

        public override IEnumerable<EntityType> GetSupportedEntityTypes()
        {
            // Yields lazily, one entity type per collection entry in the collection's order; the
            // collection is read when enumeration starts, not when the method is called.
            foreach (var item in this.GetDependencyResolver().Resolve<ICollection<IEntityAdditionalFieldProvider>>())
            {
                yield return item.CompatibleEntityType;
            }
        }

        public override async Task<string> GetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string languageCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            // As in the language-specific setter, empty and null language codes both throw
            // ArgumentNullException before any provider lookup.
            if (string.IsNullOrEmpty(languageCode))
            {
                throw new ArgumentNullException(nameof(languageCode));
            }

            #endregion

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            if (provider != null)
            {
                return await provider.GetValueAsync(entity, field, languageCode, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }
        }

        /// <summary>
        /// The entity type comes from the caller rather than from a field, and fieldBuilder is
        /// forwarded without a null check for the provider to apply.
        /// </summary>
        public override async Task<IEntityAdditionalField> CreateFieldAsync(object tenantIdentifier, EntityType entityType, Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = default(CancellationToken))
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            #endregion

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      entityType,
                                                                                                                                      true);
            if (provider != null)
            {
                return await provider.CreateFieldAsync(fieldBuilder, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", entityType));
            }
        }

        /// <summary>
        /// The field-type filter is passed through as given, so how an empty filter is treated
        /// depends on the provider.
        /// </summary>
        public override async Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(object tenantIdentifier, EntityType entityType, CancellationToken cancellationToken = default(CancellationToken), params EntityAdditionalFieldType[] entityAdditionalFieldTypes)
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            #endregion

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      entityType,
                                                                                                                                      true);
            if (provider != null)
            {
                return await provider.GetAvailableFieldsAsync(cancellationToken, entityAdditionalFieldTypes).ConfigureAwait(false);
            }
            else
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", entityType));
            }
        }

        /// <summary>
        /// Takes the first provider in the collection that claims the identifier and asks the
        /// tenant provider for that entity type for the field. Later providers are never consulted,
        /// and when none claims it, EntityAdditionalFieldUnkownException is thrown.
        /// </summary>
        public override async Task<IEntityAdditionalField> GetFieldAsync(object tenantIdentifier, string fieldIdentifier, CancellationToken cancellationToken = default)
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (fieldIdentifier == null)
            {
                throw new ArgumentNullException(nameof(fieldIdentifier));
            }

            #endregion

            foreach (var provider in this.GetDependencyResolver().Resolve<ICollection<IEntityAdditionalFieldProvider>>())
            {
                if (provider.IsFieldIdentifierSupported(fieldIdentifier))
                {
                    // The collection entry only decides which entity type owns the identifier; the
                    // field comes from the provider resolved for the tenant, fetched with Resolve
                    // rather than TryResolve.
                    return await _taggedServiceResolver.Resolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(
                                                           await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                           provider.CompatibleEntityType,
                                                           true).GetFieldAsync(fieldIdentifier, cancellationToken).ConfigureAwait(false);
                }
            }

            throw new EntityAdditionalFieldUnkownException(string.Format(CultureInfo.CurrentCulture, "Das Feld '{0}' ist unbekannt", fieldIdentifier));
        }

        /// <summary>
        /// Unlike GetFieldAsync, a claiming provider that reports the field unknown does not end
        /// the search. Later claiming providers are tried, and false comes back only when none
        /// knows the field, including when the collection is empty.
        /// </summary>
        public override async Task<bool> IsFieldKnownAsync(object tenantIdentifier, string fieldIdentifier, CancellationToken cancellationToken = default)
        {
            #region Argument Checks

            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (fieldIdentifier == null)
            {
                throw new ArgumentNullException(nameof(fieldIdentifier));
            }

            #endregion

            foreach (var provider in this.GetDependencyResolver().Resolve<ICollection<IEntityAdditionalFieldProvider>>())
            {
                if (provider.IsFieldIdentifierSupported(fieldIdentifier))
                {
                    // The tenant identifier is rebuilt for each claiming provider, with the same
                    // result every time.
                    if (await _taggedServiceResolver.Resolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(
                                 await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                 provider.CompatibleEntityType,
                                 true).IsFieldKnownAsync(fieldIdentifier, cancellationToken).ConfigureAwait(false))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// No field provider reads values in other languages (<see cref="IEntityAdditionalFieldProvider"/> has no such
        /// member), so this reports the missing support after the usual checks.
        /// </summary>
        public override async Task<IDictionary<string, string>> GetForeignValuesAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string cultureName, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (tenantIdentifier == null)
            {
                throw new ArgumentNullException(nameof(tenantIdentifier));
            }

            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }

            var provider = _taggedServiceResolver.TryResolve<IEntityAdditionalFieldProvider, EntityAdditionalFieldProviderIdentifier>(await ExtractTenantInformationAsync(tenantIdentifier, cancellationToken).ConfigureAwait(false),
                                                                                                                                      field.EntityType,
                                                                                                                                      true);
            // The lookup still runs so that an unregistered entity type reports
            // EntityTypeNotSupportedException; NotSupportedException is thrown only once a
            // provider exists.
            if (provider == null)
            {
                throw new EntityTypeNotSupportedException(string.Format(CultureInfo.CurrentCulture, "Für den \"{0}\" wurde kein Passender Provider Registriert", field.EntityType));
            }

            throw new NotSupportedException("Der Provider liefert keine fremdsprachigen Werte.");
        }
    }
}
