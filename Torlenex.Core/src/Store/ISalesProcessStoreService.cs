/*
 * Single-storage service for sales processes, typed to sales process builders, identifiers and
 * validation results. It creates a builder empty, from existing document identifiers, from an
 * existing number and type, or by deserializing text. It lists existing processes as Lazy tasks
 * with the identifier as metadata, so a document is produced only when Value is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Builder;
using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store
{
    public interface ISalesProcessStoreService : ISingleStorageService<ISalesProcessBuilder, ISalesProcessIdentifier, IBuilderValidationResult>
    {
        /// <summary>
        /// After the processing use <see cref="ISalesProcessBuilder.Store(CancellationToken?)"/>
        /// </summary>
        ISalesProcessBuilderStart CreateBuilder();

        Task<ISalesProcessBuilderStart> CreateBuilder(params ISalesProcessIdentifier[] documentIdentifier);

        Task<ISalesProcessBuilder> GetBuilderFromExisting(ISalesProcessIdentifier number, Model.SalesProcessType type);

        Task<IEnumerable<Lazy<Task<Model.SalesProcess.SalesProcessObject>, ISalesProcessIdentifier>>> GetExisting(ISalesProcessIdentifier number, Model.SalesProcessType type = Model.SalesProcessType.Unkown);

        /// <summary>
        /// Type defaults to Unkown and both date bounds default to null. The second overload also
        /// takes a customer identifier.
        /// </summary>
        Task<IEnumerable<Lazy<Task<Model.SalesProcess.SalesProcessObject>, ISalesProcessIdentifier>>> GetSalesProcesses(Model.SalesProcessType type = Model.SalesProcessType.Unkown, DateTime? from = default(DateTime?), DateTime? toDate = null);

        Task<IEnumerable<Lazy<Task<Model.SalesProcess.SalesProcessObject>, ISalesProcessIdentifier>>> GetSalesProcesses(ICustomerIdentifier customerIdentifier, Model.SalesProcessType type = Model.SalesProcessType.Unkown, DateTime? from = default(DateTime?), DateTime? toDate = null);

        ISalesProcessBuilder DeserializeToBuilder(string fileContent, IBusinessProcessSerializer? serializer = null);
    }
}
