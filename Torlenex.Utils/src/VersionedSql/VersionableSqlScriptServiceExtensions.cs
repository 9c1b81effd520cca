/*
 * Typed wrappers over IVersionableSqlScriptService. Each validates its arguments and ends up in
 * the service's single GetScriptsAsync(Type, …) method. The generic lookup filters results by
 * type, and GetScriptAsync picks one script by identifier and target program. The non-generic
 * overloads use IVersionableScriptItem itself as the declaring type, so that type must have been
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.VersionedSql
{
    public static class VersionableSqlScriptServiceExtensions
    {
        #region Methods

        /// <summary>
        /// Eine alle <see cref="IVersionableScriptItem"/> des Types <typeparamref name="TScriptItem"/> findbaren Skripte
        /// </summary>
        /// <param name="connectionString">Der ConnectionString</param>
        /// <param name="service">Der Service</param>
        /// <typeparam name="TScriptItem">Type des zurückgegebenen Typs</typeparam>
        /// <returns>Eine Liste aller <see cref="IVersionableScriptItem"/> des Types <typeparamref name="TScriptItem"/> findbaren Skripte</returns>
        public static async Task<IReadOnlyCollection<TScriptItem>> GetScriptsAsync<TScriptItem>(this IVersionableSqlScriptService service, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default)
            where TScriptItem : IVersionableScriptItem
        {
            // The token parameter is passed on unchecked; only service and connection string are
            // required.
            if (service is null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (connectionString is null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            // OfType drops any result that is not a TScriptItem, and ToList copies the rest before
            // wrapping it read-only.
            return (await service.GetScriptsAsync(typeof(TScriptItem), connectionString, cancellationToken).ConfigureAwait(false))
                .OfType<TScriptItem>().ToList().AsReadOnly();
        }

        /// <summary>
        /// The constraints apply the base class's interface and assignability checks at compile
        /// time, and class keeps the implementation a reference type.
        /// </summary>
        public static void RegisterType<T, TImplementation>(this IVersionableSqlScriptService service)
            where T : IVersionableScriptItem
            where TImplementation : class, T
        {
            if (service is null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            service.RegisterType(typeof(T), typeof(TImplementation));
        }

        /// <summary>
        /// Both identifiers are required and are compared exactly.
        /// </summary>
        public static async Task<TScriptItem> GetScriptAsync<TScriptItem>(this IVersionableSqlScriptService service, string targetProgrammIdentifier, string identifier, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default)
            where TScriptItem : IVersionableScriptItem
        {
            if (service is null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (targetProgrammIdentifier is null)
            {
                throw new ArgumentNullException(nameof(targetProgrammIdentifier));
            }

            if (identifier is null)
            {
                throw new ArgumentNullException(nameof(identifier));
            }

            if (connectionString is null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            // Loads and connects every script of the type, then returns the first one whose
            // Identifier and TargetProgrammIdentifier both match by ordinal ==, or null when none
            // does.
            return (await GetScriptsAsync<TScriptItem>(service, connectionString, cancellationToken).ConfigureAwait(false))
                .FirstOrDefault(x => x.Identifier == identifier && x.TargetProgrammIdentifier == targetProgrammIdentifier);
        }

        /// <summary>
        /// Searches with IVersionableScriptItem as the declaring type, so it finds nothing unless
        /// that interface has a registration.
        /// </summary>
        public static async Task<IVersionableScriptItem> GetScriptAsync(this IVersionableSqlScriptService service, string targetProgrammIdentifier, string identifier, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default)
        {
            if (service is null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (targetProgrammIdentifier is null)
            {
                throw new ArgumentNullException(nameof(targetProgrammIdentifier));
            }

            if (identifier is null)
            {
                throw new ArgumentNullException(nameof(identifier));
            }

            if (connectionString is null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            // The same null checks run again inside the generic overload.
            return await GetScriptAsync<IVersionableScriptItem>(service, targetProgrammIdentifier, identifier, connectionString, cancellationToken).ConfigureAwait(false);
        }

        public static async Task<IReadOnlyCollection<IVersionableScriptItem>> GetScriptsAsync(this IVersionableSqlScriptService service, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default)
        {
            if (service is null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (connectionString is null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            // Returns all connected scripts registered under IVersionableScriptItem.
            return await service.GetScriptsAsync<IVersionableScriptItem>(connectionString, cancellationToken).ConfigureAwait(false);
        }
        #endregion
    }
}
