/*
 * Base contract for storage services with a settable configuration and a job log session. A
 * generic form adds storing, validating and deserializing one processing entity. Its constraints
 * tie the entity to IFluentBuilderInterface and the validation result to IBuilderValidationResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Store.Builder;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface ISingleStorageService : IService, IDisposable
    {
        IBaseStorageConfiguration Configuration
        {
            get;
            set;
        }

        void SetJobLogSession(IStorageLogSession session);
    }

    public interface ISingleStorageService<TProcessingEntity, TResultIdentifier, TValidationEntity> : ISingleStorageService
    where TProcessingEntity : IFluentBuilderInterface
    where TValidationEntity : Model.SalesProcess.IBuilderValidationResult
    {
        /// <summary>
        /// Untyped, settable tag; implementations decide how it is used.
        /// </summary>
        object NumberIdentifierGeneratorTag
        {
            get;
            set;
        }

        /// <summary>
        /// Will cast exceptions
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="numberIdentifierGenerator"></param>
        Task<IEnumerable<TResultIdentifier>> Store(TProcessingEntity entity, CancellationToken? cancellationToken = null, Utils.Service.INumberIdentifierGenerator numberIdentifierGenerator = null);

        Task<TValidationEntity> Validate(TProcessingEntity entity, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Reads from a Stream with an optional serializer, while ISalesProcessStoreService adds a
        /// string-based DeserializeToBuilder.
        /// </summary>
        Task<TProcessingEntity> Deserialize(Stream stream, IBusinessProcessSerializer serializer = null, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
