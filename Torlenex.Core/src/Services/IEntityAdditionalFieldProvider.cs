/*
 * Declares a provider for additional fields on one compatible entity type, tagged by an
 * EntityAdditionalFieldProviderIdentifier. It lists fields, creates them through a builder
 * callback, looks them up or checks them by string identifier, and registers values for a field.
 * Entities are passed as plain object, so IsEntitySupported and IsFieldIdentifierSupported let a
 * caller test a provider before reading or writing values. The string read and write overloads
 * take a language code, while the generic read and the object-valued write do not.
 */
using System.Collections.Generic;
using Torlenex.Utils.Service;
using System.Threading.Tasks;
using System.Threading;
using Torlenex.Core.Services.Model;
using System;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IEntityAdditionalFieldProvider : ITaggedService<EntityAdditionalFieldProviderIdentifier>, IService
    {
        EntityType CompatibleEntityType { get; }

        /// <summary>
        /// The field types are a params array placed after the token. Passing none gives an empty
        /// array.
        /// </summary>
        Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(
            CancellationToken cancellationToken = default,
            params EntityAdditionalFieldType[] entityAdditionalFieldTypes);

        Task<IEntityAdditionalField> CreateFieldAsync(Action<IEntityAdditionalFieldBuilder> fieldBuilder,
            CancellationToken cancellationToken = default);

        Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier,
            CancellationToken cancellationToken = default);

        Task<bool> IsFieldKnownAsync(string fieldIdentifier,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// The values are a params array after the optional token, so the token must be given or
        /// named when any values are passed.
        /// </summary>
        Task RegisterMultiValuesAsync(IEntityAdditionalField field,
            CancellationToken cancellationToken = default, params string[] values);

        bool IsEntitySupported(object entity);

        bool IsFieldIdentifierSupported(string fieldIdentifier);

        Task<string> GetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
            CancellationToken cancellationToken = default);

        Task<TValue> GetValueAsync<TValue>(object entity, IEntityAdditionalField field,
            CancellationToken cancellationToken = default);

        Task SetValueAsync(object entity, IEntityAdditionalField field, object value,
            CancellationToken cancellationToken = default);

        Task SetValueAsync(object entity, IEntityAdditionalField field, string languageCode, string value,
            CancellationToken cancellationToken = default);
    }
}
