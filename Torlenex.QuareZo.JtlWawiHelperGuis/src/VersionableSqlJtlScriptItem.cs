/*
 * Wraps an asset holding a versioned SQL script container and picks the script variant whose
 * compatible-version range matches the highest version stored in the target database's
 * dbo.tVersion table. ConnectAsync must run first: it probes on its own short-lived connection and
 * sets the flag and version that IsSupported, GetExecScript and GetInitScript rely on.
 * InitializeIfNeededAsync runs the chosen init script batch by batch, using an init storage
 * service to record completion. GetReader, GetReaderAsync and GetAdapter run the exec script on
 * one connection owned by the item and released on dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core.Services;
using Torlenex.Utils.Assets;
using Torlenex.Utils.VersionedSql;
using Torlenex.Utils.VersionedSql.Dto;
using Torlenex.Utils.Versioning;

namespace Torlenex.QuareZo.JtlWawiHelperGuis
{
    internal class VersionableSqlJtlScriptItem : VersionableScriptItemBase
    {
        /// <summary>
        /// Read from the asset once in the constructor; supplies identifiers, script variants and
        /// parameter definitions.
        /// </summary>
        private readonly VersionableSqlScriptContainer _container;
        /// <summary>
        /// Long-lived connection shared by the reader, adapter and init paths; opened on first use
        /// and closed only in DisposeManaged.
        /// </summary>
        private readonly SqlConnection _connection;
        /// <summary>
        /// Assigned to CommandTimeout, which SqlCommand reads in seconds.
        /// </summary>
        private const int DefaultTimeOut = 3600000;

        /// <summary>
        /// Both stay at false and null until ConnectAsync succeeds, so IsSupported is false before
        /// the first connect.
        /// </summary>
        private bool _isSupported;
        private XSemVersion _version;

        public VersionableSqlJtlScriptItem(IAssetItem item, DbConnectionStringBuilder connectionString) : base(item,
            connectionString)
        {
            _container = item.GetObject<VersionableSqlScriptContainer>();
            _connection = new SqlConnection(ConnectionString.ConnectionString);
        }

        public override string Identifier => _container.Identifier;

        public override string TargetProgrammIdentifier => _container.TargetProgrammIdentifier;
        public override string ContainerFile => Item.FileName;

        /// <summary>
        /// Example: with stored version 2.3 and one script whose range accepts it, the item is
        /// supported; if no range is satisfied it is not, even after a successful probe.
        /// </summary>
        public override bool IsSupported =>
            _isSupported &&
            _version != null &&
            _container.Scripts.Any(x => x.CompatibleVersions.Satisfies(_version));

        public override string GetExecScript()
        {
            if (!IsSupported) throw new NotSupportedException("Das Script wird hier nicht unterstützt.");

            // First takes the earliest matching script in container order when several ranges
            // overlap.
            return _container.Scripts.First(x => x.CompatibleVersions.Satisfies(_version)).ExecutionScript;
        }

        protected override void DisposeManaged()
        {
            // Closes only when not already closed, then disposes, and runs the base cleanup last.
            if (_connection.State != ConnectionState.Closed) _connection.Close();
            _connection.Dispose();
            base.DisposeManaged();
        }

        public override async Task ConnectAsync(CancellationToken cancellationToken = default)
        {
            // Uses its own connection, disposed when the method ends, instead of the shared
            // _connection.
            using var connection = new SqlConnection(ConnectionString.ConnectionString);
            if (connection.State != ConnectionState.Open) await connection.OpenAsync(cancellationToken);

            try
            {
                using var command = connection.CreateCommand();
                command.CommandText = @"IF (EXISTS (SELECT * 
                 FROM INFORMATION_SCHEMA.TABLES 
                 WHERE TABLE_SCHEMA = 'dbo' 
                 AND  TABLE_NAME = 'tVersion'))
BEGIN
   SELECT CONVERT(bit,1) AS res  
END
ELSE
BEGIN   
   SELECT CONVERT(bit,0) AS res;
END";
                // The probe returns a single bit column cast to bool; a null result would make the
                // cast throw and land in the catch.
                _isSupported =(bool) await command.ExecuteScalarAsync(cancellationToken);
                if (_isSupported)
                {
                    // The highest stored version compared as a version, not as text (1.10 is above
                    // 1.9); an empty table or no parsable row leaves the item unsupported.
                    command.CommandText = "SELECT [cVersion] FROM [dbo].[tversion]";
                    _version = null;
                    using var reader = await command.ExecuteReaderAsync(cancellationToken);
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        if (XSemVersion.TryParse(reader[0]?.ToString(), out var version) && (_version == null || version > _version))
                            _version = version;
                    }

                    _isSupported = _version != null;
                }
            }
            catch (Exception)
            {
                // Query failures are swallowed and leave the item unsupported; a failure to open
                // the connection happens before the try and propagates.
                _isSupported = false;
            }
        }

        public override string GetInitScript()
        {
            if (!IsSupported) throw new NotSupportedException("Das Script wird hier nicht unterstützt.");
            return _container.Scripts.First(x => x.CompatibleVersions.Satisfies(_version)).InitScript;
        }


        public override DbDataReader GetReader(params DbParameter[] parameters)
        {
            CheckDisposed();
            // Opens the shared connection lazily; the command is not disposed here and lives as
            // long as the returned reader.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            var command = _connection.CreateCommand();
            command.CommandText = GetExecScript();
            command.CommandTimeout = DefaultTimeOut;
            // Only SqlParameter instances are passed on; any other DbParameter subtype is dropped.
            command.Parameters.AddRange(parameters.OfType<SqlParameter>().ToArray());
            return command.ExecuteReader();
        }

        public override async Task<DbDataReader> GetReaderAsync(CancellationToken cancellationToken = default,
            params DbParameter[] parameters)
        {
            CheckDisposed();
            if (_connection.State != ConnectionState.Open) await _connection.OpenAsync(cancellationToken);
            var command = _connection.CreateCommand();
            command.CommandText = GetExecScript();
            command.CommandTimeout = DefaultTimeOut;
            command.Parameters.AddRange(parameters.OfType<SqlParameter>().ToArray());
            return await command.ExecuteReaderAsync(cancellationToken);
        }

        public override IReadOnlyDictionary<string, DbParameter> GetRegisteredParameters()
        {
            // Builds new SqlParameter objects keyed by name on each call; duplicate names in the
            // container make ToDictionary throw.
            return _container.Parameters.ToDictionary(x => x.ParameterName,
                x => (DbParameter) new SqlParameter(x.ParameterName, x.SqlDbType));
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(VersionableSqlJtlScriptItem));

        /// <summary>
        /// Returns true only when the store already marks this version as initialized; a fresh run
        /// returns false and a failed run throws.
        /// </summary>
        public override async Task<bool> InitializeIfNeededAsync(CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // GetInitScript throws NotSupportedException when ConnectAsync has not established
            // support, so this method fails in that case too.
            var script = GetInitScript();
            if (!string.IsNullOrWhiteSpace(script))
            {
                var service = this.GetDependencyResolver().Resolve<ISqlInitStorageService>();
                var scriptEntity = _container.Scripts.First(x => x.CompatibleVersions.Satisfies(_version));

                // The stored mark is keyed by container identifier, script version, target program
                // and the chosen compatible range, so a new ScriptVersion leads to a fresh run.
                if (await service.IsInitializedAsync(_container.Identifier, _container.ScriptVersion,
                    _container.TargetProgrammIdentifier, scriptEntity.CompatibleVersions, cancellationToken,
                    _connection).ConfigureAwait(false))
                    return true;

                if (_connection.State != ConnectionState.Open)
                    await _connection.OpenAsync(cancellationToken);

                try
                {
                    // Splits at lines beginning with go in any letter case, the batch separator
                    // that a single SqlCommand cannot execute; each piece then runs as its own
                    // command.
                    var scripts = Regex.Split(script, @"^go|^Go|^GO|^gO", RegexOptions.IgnoreCase |
                                                                           RegexOptions.Multiline |
                                                                           RegexOptions.Compiled);
                    foreach (var s in scripts.Where(x => !string.IsNullOrWhiteSpace(x)))
                    {
                        using (var command = _connection.CreateCommand())
                        {
                            if (!string.IsNullOrWhiteSpace(s))
                            {
                                command.CommandText = s;
                                await command.ExecuteNonQueryAsync(cancellationToken).ConfigureAwait(false);
                            }

                        }
                    }

                    // Recorded only after every batch succeeded, so a failed run is attempted
                    // again on the next call.
                    await service.SetInitializedAsync(_container.Identifier, _container.ScriptVersion,
                        _container.TargetProgrammIdentifier, scriptEntity.CompatibleVersions, cancellationToken,
                        _connection).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    // Errors are logged and rethrown; earlier batches that already ran are not
                    // rolled back.
                    logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Initialisierung. Message: {0}",
                        ex, ex.Flatten());
                    throw;
                }
            }

            // Also reached when the init script is empty or whitespace, in which case nothing runs
            // and nothing is recorded.
            return false;
        }

        public override DbDataAdapter GetAdapter(params DbParameter[] parameters)
        {
            CheckDisposed();

            if (_connection.State != ConnectionState.Open) _connection.Open();
            var command = _connection.CreateCommand();
            command.CommandText = GetExecScript();
            command.CommandTimeout = DefaultTimeOut;
            command.Parameters.AddRange(parameters.OfType<SqlParameter>().ToArray());
            // The adapter holds a command on the shared connection, which is already open, so
            // filling leaves that connection open.
            return new SqlDataAdapter(command);
        }
    }
}
