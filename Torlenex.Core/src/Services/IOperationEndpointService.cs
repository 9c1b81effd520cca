/*
 * Declares a registry of operation endpoints. Endpoints are registered by type with a params array
 * of extra arguments, the registry lists their identifiers, and one endpoint is looked up by HTTP
 * method and name.
 */
using System.Collections.Generic;
using System.Net.Http;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IOperationEndpointService : IService
    {
        void RegisterOperation<TOperation>(params object[] parameters)
            where TOperation : IOperationEndpoint;

        IEnumerable<IOperationIdentifier> GetOperations();
        IOperationEndpoint GetOperation(HttpMethod method, string operationName);
    }
}
