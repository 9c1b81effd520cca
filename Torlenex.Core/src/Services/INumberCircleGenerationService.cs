/*
 * Declares a disposable service that registers generator types, lists the generators, builds a
 * configuration view model, generates numbers from a configuration, and serializes configurations
 * to a string or to bytes. CanHandleConfiguration and Deserialize take a plain object, so a caller
 * can test a stored value before turning it back into a configuration.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Core.Services.Model;
using System.Threading;

namespace Torlenex.Core.Services
{
    public interface INumberCircleGenerationService : IService, IDisposable
    {
        void RegisterGenerator<TGenerator>() where TGenerator : INumberCircleGenerator;

        IEnumerable<INumberCircleGenerator> GetAvailableGenerators();

        /// <summary>
        /// Both parameters are optional. The entity type is an int that defaults to
        /// NumberCircleEntityTypes.Unkown.
        /// </summary>
        INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration config = null, int numberEntityType = NumberCircleEntityTypes.Unkown);

        Task<string> GenerateNumberAsync(INumberCircleConfiguration configuration, CancellationToken cancellationToken = default);

        string SerializeString(INumberCircleConfiguration config);

        byte[] SerializeBinary(INumberCircleConfiguration config);

        bool CanHandleConfiguration(object configuration);

        INumberCircleConfiguration Deserialize(object configuration);
    }
}
