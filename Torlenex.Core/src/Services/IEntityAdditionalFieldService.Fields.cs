/*
 * Part of the additional field service contract. It registers provider types, either by Type or by
 * a generic parameter constrained to IEntityAdditionalFieldProvider, and reports the supported
 * entity types. Its field and value methods mirror the provider interface but add a leading tenant
 * identifier. Lookups by field identifier take no entity type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public partial interface IEntityAdditionalFieldService: IService
    {
        /// <summary>
        /// Unlike the generic overload, this one has no compile-time constraint, so the compiler
        /// does not reject a type that does not implement the provider interface.
        /// </summary>
        void RegisterType(Type providerType);
        void RegisterType<TProvider>() where TProvider : IEntityAdditionalFieldProvider;

        IEnumerable<EntityType> GetSupportedEntityTypes();

        Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(object tenantIdentifier,
            EntityType entityType, CancellationToken cancellationToken = default,
            params EntityAdditionalFieldType[] entityAdditionalFieldTypes);
        Task<IEntityAdditionalField> CreateFieldAsync(object tenantIdentifier, EntityType entityType,
            Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = default);
        Task<IEntityAdditionalField> GetFieldAsync(object tenantIdentifier, string fieldIdentifier,
            CancellationToken cancellationToken = default);

        Task<bool> IsFieldKnownAsync(object tenantIdentifier, string fieldIdentifier,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike the other field methods here, this check is synchronous, and it takes the field
        /// as well as the entity.
        /// </summary>
        bool IsEntitySupported(object tenantIdentifier, object entity, IEntityAdditionalField field);

        Task RegisterMultiValuesAsync(object tenantIdentifier, IEntityAdditionalField field,
            CancellationToken cancellationToken = default, params string[] values);
        /// <summary>
        /// Here values are read only through the generic form and written only as object. There is
        /// no language-code overload, unlike in the provider.
        /// </summary>
        Task<TValue> GetValueAsync<TValue>(object tenantIdentifier, object entity, IEntityAdditionalField field,
            CancellationToken cancellationToken = default);
        Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, object value,
            CancellationToken cancellationToken = default);
    }
}
