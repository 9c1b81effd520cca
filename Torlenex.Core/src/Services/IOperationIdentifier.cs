/*
 * Declares the HTTP method and operation name that together identify an operation.
 */
using System.Net.Http;

namespace Torlenex.Core.Services
{
    public interface IOperationIdentifier
    {
        HttpMethod Method { get; }
        string OperationName { get; }
    }
}
