using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Additional field service used to register additional fields of JTL entities
    /// </summary>
    public partial interface IEntityAdditionalFieldService
    {
        /// <summary>
        /// Gets the value of the specified additional field.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="entity">The entity containing the additional field.</param>
        /// <param name="field">The additional field instance retrieved with <see cref="GetAvailableAdditionalFields(object, Type[])"/>.</param>
        /// <param name="cultureName">Name of the language or <c>null</c>, when a invariant language should be used.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns><see cref="Task"/> representing the async operation.</returns>
        Task<string> GetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string cultureName, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gets the value of the specified additional field.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="entity">The entity containing the additional field.</param>
        /// <param name="field">The additional field instance retrieved with <see cref="GetAvailableAdditionalFields(object, Type[])"/>.</param>
        /// <param name="cultureName">Name of the language or <c>null</c>, when a invariant language should be used.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns><see cref="Task"/> representing the async operation.</returns>
        Task<IDictionary<string, string>> GetForeignValuesAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string cultureName, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Sets the value of the specified additional field.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="entity">The entity containing the additional field.</param>
        /// <param name="field">The additional field instance retrieved with <see cref="GetAvailableAdditionalFields(object, Type[])"/>.</param>
        /// <param name="cultureName">Name of the language or <c>null</c>, when a invariant language should be used.</param>
        /// <param name="value">The value to set.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns><see cref="Task"/> representing the async operation.</returns>
        Task SetValueAsync(object tenantIdentifier, object entity, IEntityAdditionalField field, string cultureName, string value, CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>
    /// Overloads that accept a CultureInfo and pass its Name as the culture name.
    /// </summary>
    public static class EntityAdditionalFieldServiceExtensions
    {
        /// <summary>
        /// Culture must not be null; use the string overload with null for the invariant language,
        /// since culture.Name would throw here.
        /// </summary>
        public static async Task<string> GetValueAsync(this IEntityAdditionalFieldService @this, object tenantIdentifier, object entity, IEntityAdditionalField field, CultureInfo culture, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await @this.GetValueAsync(tenantIdentifier, entity, field, culture.Name, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same rule as GetValueAsync: a null culture throws rather than selecting the invariant
        /// language.
        /// </summary>
        public static async Task SetValueAsync(this IEntityAdditionalFieldService @this, object tenantIdentifier, object entity, IEntityAdditionalField field, CultureInfo culture, string value, CancellationToken cancellationToken = default(CancellationToken))
        {
            await @this.SetValueAsync(tenantIdentifier, entity, field, culture.Name, value, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Forwards culture.Name to the builder; culture must be non-null.
        /// </summary>
        public static IEntityAdditionalFieldBuilder WithDisplayName(this IEntityAdditionalFieldBuilder @this, CultureInfo culture, string name)
        {
            return @this.WithDisplayName(culture.Name, name);
        }
    }
}
