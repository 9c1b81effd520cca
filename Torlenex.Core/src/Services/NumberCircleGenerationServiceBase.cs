using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Catel;

using Torlenex.Core.Services.Model;
using Torlenex.Utils;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Ein Service, der zum Generieren von Nummern zuständig ist
    /// </summary>
    /// <seealso cref="IService" />
    /// <seealso cref="INumberCircleGenerationService" />
    public abstract class NumberCircleGenerationServiceBase
        : DisposableServiceBase, INumberCircleGenerationService
    {
        /// <inheritdoc />
        public abstract byte[] SerializeBinary(INumberCircleConfiguration config);

        /// <inheritdoc />
        public abstract string SerializeString(INumberCircleConfiguration config);

        /// <inheritdoc />
        public abstract void RegisterGenerator<TGenerator>() 
            where TGenerator: INumberCircleGenerator;
        
        /// <inheritdoc />
        public abstract bool CanHandleConfiguration(object configuration);
        
        /// <inheritdoc />
        public abstract INumberCircleConfiguration Deserialize(object configuration);

        /// <inheritdoc />
        public abstract INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration configuration, int numberEntityType);

        /// <inheritdoc />
        public abstract Task<string> GenerateNumberAsync(INumberCircleConfiguration configuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <inheritdoc />
        public abstract IEnumerable<INumberCircleGenerator> GetAvailableGenerators();
    }
}
