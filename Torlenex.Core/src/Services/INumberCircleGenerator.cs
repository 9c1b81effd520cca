/*
 * Declares a disposable generator with an identity and a name. It builds its configuration view
 * model, generates numbers from a configuration, and reports the configuration Type it expects and
 * a Type for number validation.
 */
using System;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;
using System.Threading;

namespace Torlenex.Core.Services
{
    public interface INumberCircleGenerator: IDisposable
    {
        string Identity { get; }
        string Name { get; }

        INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration config = null, int numberEntityType = NumberCircleEntityTypes.Unkown);

        Type ConfigurationType { get; }

        Task<string> GenerateNumberAsync(INumberCircleConfiguration config, CancellationToken cancellationToken = default);

        Type NumberValidationType { get; }
    }
}
