/*
 * Stores and looks up records saying that a script has been initialized for a given script
 * version, program identifier and supported version range. Each public method normally uses the
 * context supplied through the constructor. When a connection is passed, it instead builds its own
 * context on that connection, migrates it and disposes it afterwards. Reads and writes all go
 * through IsInitializedInternalAsync, which matches all four values, so a record counts only for
 * the exact combination it was saved with.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Torlenex.Core.Services;
using Torlenex.Utils.Versioning;
using Torlenex.QuareZo.SqlScriptAssetLoader.Storage;

namespace Torlenex.QuareZo.SqlScriptAssetLoader.Services
{
    internal class SqlInitStorageService : SqlInitStorageServiceBase
    {
        /// <summary>
        /// Owned by this service: it is disposed in DisposeManaged, but never in the per-call
        /// finally blocks, which dispose only the contexts they create.
        /// </summary>
        private readonly SqlScriptDbContext _context;
        /// <summary>
        /// Versions and ranges are stored and compared as their normalized strings. The write in
        /// SetInitializedAsync and every query go through these two functions, so the texts always
        /// line up.
        /// </summary>
        private static readonly Func<XSemVersion, string> version_materializer = x => x.ToNormalizedString();
        private static readonly Func<VersionRange, string> version_range_materializer = x => x.ToNormalizedString();

        public SqlInitStorageService(SqlScriptDbContext context)
        {
            _context = context;
        }

        public override async Task<bool> IsInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default, DbConnection connection = null)
        {
            var ctx = _context;
            try
            {
                if (connection != null)
                {
                    ctx = new SqlScriptDbContext(connection);
                    // Migrating here makes sure the tracking table exists on a database reached
                    // through the passed connection, not only on the one migrated at startup.
                    await ctx.Database.MigrateAsync(cancellationToken);
                }

                return await IsInitializedInternalAsync(ctx, scriptIdentifier, scriptVersion, programmIdentifier, versionRange, cancellationToken);
            }
            finally
            {
                // Only a context created in this call is disposed; when connection is null, ctx is
                // still the shared _context and must stay usable.
                if (connection != null)
                {
                    ctx.Dispose();
                }
            }
        }


        private async Task<bool> IsInitializedInternalAsync(SqlScriptDbContext ctx, string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken)
        {
            var version = version_materializer(scriptVersion);
            var versionRangeString = version_range_materializer(versionRange);

            // Returns true when at least one row matches the name, normalized version, normalized
            // range and program identifier. A row that differs only in its range does not count.
            return await ctx.ScriptInitEntities.AnyAsync(x =>
                x.Name == scriptIdentifier
                && x.Version == version
                && x.SupportedVersionRange == versionRangeString
                && x.ProgrammIdentifier == programmIdentifier,
                cancellationToken);
        }

        public override async Task<DateTime> GetInitializeDateAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default, DbConnection connection = null)
        {
            var ctx = _context;
            try
            {
                if (connection != null)
                {
                    ctx = new SqlScriptDbContext(connection);
                    await ctx.Database.MigrateAsync(cancellationToken);
                }

                // Checking first turns a missing record into an InvalidOperationException with its
                // own message, instead of the generic error SingleAsync raises when nothing
                // matches.
                if (!await IsInitializedInternalAsync(ctx, scriptIdentifier, scriptVersion, programmIdentifier, versionRange, cancellationToken))
                {
                    throw new InvalidOperationException("Das Script wurde bisher nicht Initialisiert");
                }

                var version = version_materializer(scriptVersion);
                var versionRangeString = version_range_materializer(versionRange);

                // SingleAsync also throws if more than one row matches; the unique index over
                // these four columns in the context's model keeps that to one row.
                return (await ctx.ScriptInitEntities.SingleAsync(x => x.Name == scriptIdentifier && x.Version == version
                && x.SupportedVersionRange == versionRangeString
                && x.ProgrammIdentifier == programmIdentifier, cancellationToken)).Initialized;
            }
            finally
            {
                if (connection != null)
                {
                    ctx.Dispose();
                }
            }
        }

        public override async Task SetInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default, DbConnection connection = null)
        {
            var ctx = _context;
            try
            {
                if (connection != null)
                {
                    ctx = new SqlScriptDbContext(connection);
                    await ctx.Database.MigrateAsync(cancellationToken);
                }

                // Returning early makes repeated calls harmless: the first call's timestamp is
                // kept and no second row is added.
                if (await IsInitializedInternalAsync(ctx, scriptIdentifier, scriptVersion, programmIdentifier, versionRange, cancellationToken))
                {
                    return;
                }

                var entity = (await ctx.ScriptInitEntities.AddAsync(new Entities.ScriptInitEntity(), cancellationToken)).Entity;
                entity.Name = scriptIdentifier;
                entity.Version = version_materializer(scriptVersion);
                // The timestamp is stored in UTC, so GetInitializeDateAsync returns UTC time.
                entity.Initialized = DateTime.UtcNow;
                entity.SupportedVersionRange = version_range_materializer(versionRange);
                entity.ProgrammIdentifier = programmIdentifier;

                await ctx.SaveChangesAsync(cancellationToken);
            }
            finally
            {
                if (connection != null)
                {
                    ctx.Dispose();
                }
            }
        }

        protected override void DisposeManaged()
        {
            _context.Dispose();
        }
    }
}
