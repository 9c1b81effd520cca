using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Logging;
using Catel.Services;
using Catel.Threading;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for a tenant aware service to get access to entries of additional fields for entity types.
    /// </summary>
    public abstract class EntityAdditionalFieldServiceBase : ServiceBase, IEntityAdditionalFieldService
    {
        /// <summary>
        /// Asynchronously gets all fields that are available for the specified entity type. A filter can be used to only return
        /// a subset of fields for the specified entity.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="entityType">Type of entity to which the additional field be applied.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <param name="entityAdditionalFieldTypes">Field types to filter by.</param>
        /// <returns>Model with all field information.</returns>
        public abstract Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(object tenantIdentifier,
            EntityType entityType, 
            CancellationToken cancellationToken = default, params EntityAdditionalFieldType[] entityAdditionalFieldTypes);

        /// <summary>
        /// Asynchronous task to get a <see cref="IEntityAdditionalField"/> by its Identifier.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="fieldIdentifier">Unique identifier of a <see cref="IEntityAdditionalField"/>. Use <see cref="GetAvailableFieldsAsync(object,EntityType,CancellationToken,EntityAdditionalFieldType[])"/> to get a list of all existing.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>Singular model of a <see cref="IEntityAdditionalField"/> defined by its identifier. Returns null if no existing field can be resolved.</returns>
        public abstract Task<IEntityAdditionalField> GetFieldAsync(object tenantIdentifier, string fieldIdentifier, 
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronous task to create a new additional field that can be used for entities of the defined <paramref name="entityType"/>.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for the service the identifier belongs to.</param>
        /// <param name="entityType">Type of entity to create a field for.</param>
        /// <param name="fieldBuilder">Fluent builder to configure the new field.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>The fully created field instance.</returns>
        /// <exception cref="ArgumentException">If the new field contains invalid options.</exception>
        /// <exception cref="NotSupportedException">Indicates that the provider is incapable of creating a new field. This currently is not supported by Quarezo.</exception>
        public virtual Task<IEntityAdditionalField> CreateFieldAsync(object tenantIdentifier, EntityType entityType,
            Action<IEntityAdditionalFieldBuilder> fieldBuilder, 
             CancellationToken cancellationToken = default)
        {
            // Field creation is not supported unless a derived service overrides this. Callers
            // must handle NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets all <see cref="EntityType"/>s that have at least one provider.
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<EntityType> GetSupportedEntityTypes();

        /// <summary>
        /// Asynchronous task to get the value of an additional field for the specified entity from the concrete provider instance of the <see cref="IEntityAdditionalField"/>.
        /// </summary>
        /// <typeparam name="TValue">Type of value to get.</typeparam>
        /// <param name="tenantIdentifier">Tenant identifier for the service the identifier belongs to.</param>
        /// <param name="entity">Entity instance to resolve value from, defining the <see cref="IEntityAdditionalFieldProvider"/> to use.</param>
        /// <param name="field">Field to resolve. Pass creation identifier if the field is unknown.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>Returns task that resolves the value of the field or throws an ArgumentException if the field or entity type is not supported.</returns>
        public abstract Task<TValue> GetValueAsync<TValue>(object tenantIdentifier, object entity, IEntityAdditionalField field,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously gets the localized value of an additional field for an entity.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field to read value from.</param>
        /// <param name="languageCode">Either a ISO-language code or null for the applications default language targeting the field with a culture needed.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>The localized value of a field as any object to allow binary content for further precessing.</returns>
        public abstract Task<string> GetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field,
            string languageCode, CancellationToken cancellationToken = default);

        /// <inheritdoc />
        public abstract Task<IDictionary<string, string>> GetForeignValuesAsync(object tenantIdentifier, object entity, IEntityAdditionalField field,
            string cultureName, CancellationToken cancellationToken = default);


        /// <summary>
        /// Asynchronous task to set the value of an additional field for the specified entity in the concrete provider instance of the <see cref="IEntityAdditionalField"/>.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for the service the identifier belongs to.</param>
        /// <param name="entity">Entity instance to resolve value from, defining the <see cref="IEntityAdditionalFieldProvider"/> to use.</param>
        /// <param name="field">Field to resolve. Pass creation identifier if the field is unknown.</param>
        /// <param name="value">Value to set security. Uses language neutral value and <see cref="IEntityAdditionalField.LanguageCode"/> must not be used by provider.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>Returns the value or throws an ArgumentException if the field or entity type is not supported.</returns>
        public abstract Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field,
            object value, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously sets the localized value of an additional field for an entity.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field to write to.</param>
        /// <param name="languageCode">Either a ISO-language code or null for the applications default language targeting the field with a culture needed.</param>
        /// <param name="value">Value to set.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>A task that represents of operation.</returns>
        public abstract Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field,
            string languageCode, string value, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously sets multiple values into an array that can then be resolved by a provider as needed.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="field">Field to read value from.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <param name="values">Values to set.</param>
        /// <returns>A task that represents the completion of the operation.</returns>
        public virtual Task RegisterMultiValuesAsync(object tenantIdentifier, IEntityAdditionalField field, 
            CancellationToken cancellationToken = default, params string[] values)
        {
            // The default is a no-op that completes immediately, so registering multi values does
            // nothing unless it is overridden. Empty or null values are not checked here.
            return TaskHelper.Completed;
        }

        /// <summary>
        /// Is field that matches given identifier known by a registered <see cref="IEntityAdditionalFieldProvider"/>.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="fieldIdentifier">Field identifier to look for.</param>
        /// <param name="cancellationToken">An optional CancellationToken for this operation.</param>
        /// <returns>Boolean.</returns>
        public abstract Task<bool> IsFieldKnownAsync(object tenantIdentifier, string fieldIdentifier, CancellationToken cancellationToken = default);

        /// <summary>
        /// Registers an additional field provider type.
        /// </summary>
        /// <param name="providerType">EntityAdditionalFieldProvider implementation.</param>
        public abstract void RegisterType(Type providerType);

        /// <summary>
        /// Registers an additional field provider type.
        /// </summary>
        /// <typeparam name="TProvider">EntityAdditionalFieldProvider implementation.</typeparam>
        public virtual void RegisterType<TProvider>() where TProvider : IEntityAdditionalFieldProvider => RegisterType(typeof(TProvider));
        /// <summary>
        /// Gets a value indicating whether the specific entity is supported by a Provider of the  for the given extension.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for which the application is being run.</param>
        /// <param name="entity">The entity from the <see cref="IEntityHandle.Entity"/> property.</param>
        /// <param name="field">ExtendedPropertyExtender to test for support.</param>
        /// <returns><c>true</c> if entity is supported by the extension; otherwise <c>false</c>.</returns>
        public abstract bool IsEntitySupported(object tenantIdentifier, object entity, IEntityAdditionalField field);
    }
}
