/*
 * Abstract base for script items, each bound to one asset item and one connection string. The
 * constructor rejects a null for either, and both are kept for derived classes only. Connecting,
 * naming, script text, readers, adapters, parameters and initialization are all left to derived
 * types. Among them, the GetReaderAsync overload that takes a command callback throws
 * NotSupportedException unless a derived class overrides it. Disposal comes from Catel's
 * Disposable base.
 */
using Catel;
using Catel.Collections;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Assets;

namespace Torlenex.Utils.VersionedSql
{
    /// <summary>
    /// Die Basisklasse für alle Programmierbaren <see cref="IVersionableScriptItem"/>
    /// </summary>
    public abstract class VersionableScriptItemBase : Disposable, IVersionableScriptItem
    {
        #region  Constructors

        /// <summary>
        /// Both arguments are required; a null throws ArgumentNullException.
        /// </summary>
        protected VersionableScriptItemBase(IAssetItem item, DbConnectionStringBuilder connectionString)
        {
            if (item is null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            if (connectionString == null)
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            Item = item;
            ConnectionString = connectionString;
        }
        #endregion

        #region Properties

        protected IAssetItem Item { get; }
        protected System.Data.Common.DbConnectionStringBuilder ConnectionString { get; }
        #endregion

        #region Properties

        public abstract Task ConnectAsync(CancellationToken cancellationToken = default);

        public abstract string Identifier { get; }

        public abstract string TargetProgrammIdentifier { get; }

        public abstract string ContainerFile { get; }

        public abstract bool IsSupported { get; }
        #region Methods

        public abstract DbDataAdapter GetAdapter(params DbParameter[] parameters);

        public abstract string GetExecScript();

        public abstract string GetInitScript();

        public abstract DbDataReader GetReader(params DbParameter[] parameters);

        /// <summary>
        /// Not abstract, so derived classes need not implement it; callers get
        /// NotSupportedException unless it is overridden.
        /// </summary>
        public virtual Task<DbDataReader> GetReaderAsync(Action<DbCommand> commandConfigure, CancellationToken cancellationToken = default(CancellationToken), params DbParameter[] parameters)
        {
            throw new NotSupportedException();
        }

        public abstract Task<DbDataReader> GetReaderAsync(CancellationToken cancellationToken = default(CancellationToken), params DbParameter[] parameters);

        public abstract IReadOnlyDictionary<string, DbParameter> GetRegisteredParameters();

        public abstract Task<bool> InitializeIfNeededAsync(CancellationToken cancellationToken = default);

        #endregion
        #endregion
    }
}
