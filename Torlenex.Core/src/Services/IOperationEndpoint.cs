/*
 * Declares an operation with a name and an HTTP method that asynchronously processes a JSON object
 * into a result object.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Torlenex.Core.Services
{
    public interface IOperationEndpoint
    {
        string OperationName { get; }

        HttpMethod Method { get; }

        Task<object> ProcessAsync(JObject request, CancellationToken cancellationToken);
    }
}
