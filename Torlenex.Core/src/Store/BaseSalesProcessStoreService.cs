/*
 * Base for services that read, build, deserialize, validate and store sales processes. Its only
 * concrete state is a lazily created storage configuration, an optional identifier-generator tag
 * and a log session. All retrieval, builder and store operations are abstract and supplied by
 * subclasses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Core.Store.Builder;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public abstract class BaseSalesProcessStoreService : DisposableServiceBase, ISalesProcessStoreService
    {
        private readonly object _lockObject = new object();
        private IBaseStorageConfiguration _configuration;

        protected BaseSalesProcessStoreService()
        {
        }

        #region Properties
        /// <summary>
        /// Stays null until SetJobLogSession is called, so subclasses must allow for a missing
        /// session.
        /// </summary>
        protected IStorageLogSession LogSession { get; private set; }

        public IBaseStorageConfiguration Configuration
        {
            // On first read, a BaseStorageConfiguration is created through Catel's
            // dependency-aware instance creation. Assigning null makes the next read create a
            // fresh default instance.
            get => _configuration ??= this.CreateInstanceWithParametersAndAutoCompletion<BaseStorageConfiguration>();
            set => _configuration = value;
        }

        public object NumberIdentifierGeneratorTag { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// The null check comes before CheckDisposed, so a null session throws
        /// ArgumentNullException even on a disposed service.
        /// </summary>
        public void SetJobLogSession(IStorageLogSession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            CheckDisposed();
            LogSession = session;
        }
        #endregion

        #region ISingleStorageService Members

        /// <summary>
        /// Each result is a Lazy whose metadata is the process identifier. Callers can inspect
        /// identifiers without loading, and the process object is only loaded when the lazy task
        /// value is requested.
        /// </summary>
        public abstract Task<IEnumerable<Lazy<Task<SalesProcessObject>, ISalesProcessIdentifier>>> GetSalesProcesses(SalesProcessType type = SalesProcessType.Unkown, DateTime? from = null,
            DateTime? toDate = null);

        public abstract Task<IEnumerable<Lazy<Task<SalesProcessObject>, ISalesProcessIdentifier>>> GetSalesProcesses(ICustomerIdentifier customerIdentifier,
            SalesProcessType type = SalesProcessType.Unkown, DateTime? from = null, DateTime? toDate = null);

        public abstract ISalesProcessBuilderStart CreateBuilder();

        public abstract Task<ISalesProcessBuilderStart> CreateBuilder(params ISalesProcessIdentifier[] documentIdentifier);

        public abstract ISalesProcessBuilder DeserializeToBuilder(string fileContent, IBusinessProcessSerializer serializer = null);

        public abstract Task<ISalesProcessBuilder> GetBuilderFromExisting(ISalesProcessIdentifier number, SalesProcessType type);

        public abstract Task<IEnumerable<Lazy<Task<SalesProcessObject>, ISalesProcessIdentifier>>> GetExisting(ISalesProcessIdentifier number,
            SalesProcessType type = SalesProcessType.Unkown);

        /// <summary>
        /// Stream-based counterpart to DeserializeToBuilder. The serializer may be omitted, leaving
        /// the choice of format to the subclass.
        /// </summary>
        public abstract Task<ISalesProcessBuilder> Deserialize(Stream stream, IBusinessProcessSerializer serializer = null, CancellationToken? cancellationToken = null);

        public abstract Task<IEnumerable<ISalesProcessIdentifier>> Store(ISalesProcessBuilder entity, CancellationToken? cancellationToken = null,
            INumberIdentifierGenerator numberIdentifierGenerator = null);

        public abstract Task<IBuilderValidationResult> Validate(ISalesProcessBuilder entity, CancellationToken? cancellationToken = null);

        #endregion

    }
}
