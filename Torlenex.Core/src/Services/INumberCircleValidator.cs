/*
 * Declares an asynchronous check of whether a number is unique for a given configuration and
 * generator.
 */
using Torlenex.Core.Services.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Core.Services
{
    public interface INumberCircleValidator
    {
        Task<bool> IsNumberUniqueAsync(string number, INumberCircleConfiguration configuration, INumberCircleGenerator generator, CancellationToken cancellationToken = default);
    }
}
