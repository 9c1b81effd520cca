using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Logging;
using Catel.Services;
using Catel.Threading;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Activator = System.Activator;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Base class for an additional field provider.
    /// </summary>
    public abstract class EntityAdditionalFieldProviderBase : TaggedServiceBase<EntityAdditionalFieldProviderIdentifier>,
        IEntityAdditionalFieldProvider
    {
        /// <summary>
        /// Type of entity compatible with provider.
        /// </summary>
        public abstract EntityType CompatibleEntityType { get; }

        /// <summary>
        /// Asynchronously gets all fields that are available for the specified entity type. A filter can be used to only return
        /// a subset of fields for the specified entity.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <param name="entityAdditionalFieldTypes">Field types to filter by.</param>
        /// <returns>Model with all field information.</returns>
        public abstract Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(
            CancellationToken cancellationToken = default, params EntityAdditionalFieldType[] entityAdditionalFieldTypes);

        /// <summary>
        /// Asynchronous task to get a <see cref="IEntityAdditionalField"/> by its Identifier.
        /// </summary>
        /// <param name="fieldIdentifier">Unique identifier of a <see cref="IEntityAdditionalField"/>. Use <see cref="GetAvailableFieldsAsync(CancellationToken,EntityAdditionalFieldType[])"/> to get a list of all existing.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>Singular model of a <see cref="IEntityAdditionalField"/> defined by its identifier. Returns null if no existing field can be resolved.</returns>
        public abstract Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronous task to create a new additional field that can be used for entities that are compatible with the <see cref="CompatibleEntityType"/> of this instance of that provider.
        /// </summary>
        /// <param name="fieldBuilder">Fluent builder to configure the new field.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>The fully created field instance.</returns>
        /// <exception cref="ArgumentException">If the new field contains invalid options.</exception>
        /// <exception cref="NotSupportedException">Indicates that the provider is incapable of creating a new field. This currently is not supported by Quarezo.</exception>
        public virtual Task<IEntityAdditionalField> CreateFieldAsync(Action<IEntityAdditionalFieldBuilder> fieldBuilder, 
             CancellationToken cancellationToken = default)
        {
            // Creating fields is not supported by default. Only providers that can create fields
            // override this, and callers must expect NotSupportedException from all others.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Asynchronously gets the value of an additional field for an entity from the referencing provider. That provider then supplies the requested information.
        /// </summary>
        /// <typeparam name="TValue">Type of value that should be resolved.</typeparam>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field from entity providers to read value from.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>The language neutral value of a field.</returns>
        public abstract Task<TValue> GetValueAsync<TValue>(object entity, IEntityAdditionalField field,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously gets the localized value of an additional field for an entity from the referencing provider. That provider then supplies the requested information.
        /// </summary>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field from entity providers to read value from.</param>
        /// <param name="languageCode">Either a ISO-language code or null for the applications default language targeting the field with a culture needed.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>The localized value of a field as any object to allow binary content for further precessing.</returns>
        public abstract Task<string> GetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously sets the value of an additional field for a specific entity (same type as defining provider).
        /// Sets the language neutral value and ignores the <see cref="IEntityAdditionalField.LanguageCode"/>.
        /// </summary>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field from entity providers to read value from.</param>
        /// <param name="value">Value to set.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>A task that represents the completion of the operation.</returns>
        public abstract Task SetValueAsync(object entity, IEntityAdditionalField field, object value,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously sets the localized value of an additional field for a specific entity (same type as defining provider)
        /// </summary>
        /// <param name="entity">The entity for which the data should read.</param>
        /// <param name="field">Field from entity providers to read value from.</param>
        /// <param name="languageCode">Either a ISO-language code or null for the applications default language targeting the field with a culture needed.</param>
        /// <param name="value">Value to set.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <returns>A task that represents the completion of the operation.</returns>
        public abstract Task SetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
            string value, CancellationToken cancellationToken = default);

        /// <summary>
        /// Asynchronously registers the defined values, overriding any that are no longer listed and adding new ones.
        /// Throws an exception if the <see cref="IEntityAdditionalField.Type"/> is not set to <see cref="EntityAdditionalFieldType.MultiValue"/>.
        /// </summary>
        /// <param name="field">Field from entity providers to register the values.</param>
        /// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous receive operation.</param>
        /// <param name="values">Values to register. These are all values, not just new ones. If called with empty set of values, all existing values are removed.</param>
        /// <returns>A task that represents the completion of the operation.</returns>
        public virtual Task RegisterMultiValuesAsync(IEntityAdditionalField field, CancellationToken cancellationToken = default, params string[] values)
        {
            // Optional operation, only invoked by higher-level services if a provider has the corresponding capability registed. 
            return TaskHelper.Completed;
        }

        /// <summary>
        /// Is entity supported by the provider.
        /// </summary>
        /// <param name="entity">Entity to test support.</param>
        /// <returns>Boolean.</returns>
        public abstract bool IsEntitySupported(object entity);
        /// <summary>
        /// Is field identifier supported by the provider.
        /// </summary>
        /// <param name="fieldIdentifier">Identifier to test support.</param>
        /// <returns>Boolean.</returns>
        public abstract bool IsFieldIdentifierSupported(string fieldIdentifier);

        /// <summary>
        /// Is field known by the provider, meaning it is defined by the provider.
        /// </summary>
        /// <param name="fieldIdentifier">Field identifier to look for.</param>
        /// <param name="cancellationToken">An optional CancellationToken for this operation.</param>
        /// <returns>Boolean.</returns>
        public abstract Task<bool> IsFieldKnownAsync(string fieldIdentifier, CancellationToken cancellationToken = default);
    }
}
