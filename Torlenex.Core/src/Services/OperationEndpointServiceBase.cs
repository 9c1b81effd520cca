using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Net.Http;
using System.ServiceModel;
using Catel;
using Catel.Logging;
using Catel.Services;
using Newtonsoft.Json.Linq;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Registry of operation endpoints, keyed by HTTP method and operation name. Lookups and
    /// duplicate registrations throw NotSupportedException instead of returning null.
    /// </summary>
    public abstract class OperationEndpointServiceBase : ServiceBase, IOperationEndpointService
    {
        /// <summary>
        /// Gets the operation based on the http method and operation name. If the operation cannot be found, a <see cref="NotSupportedException" /> is thrown.
        /// </summary>
        /// <param name="method">The method.</param>
        /// <param name="operationName">Name of the operation.</param>
        /// <returns>IOperationEndpoint.</returns>
        /// <exception cref="NotSupportedException">Thrown if the requested operation is not registered.</exception>
        public abstract IOperationEndpoint GetOperation(HttpMethod method, string operationName);

        /// <summary>
        /// Gets the operations supported by the service.
        /// </summary>
        /// <returns>IEnumerable&lt;IOperationIdentifier&gt;.</returns>
        public abstract IEnumerable<IOperationIdentifier> GetOperations();

        /// <summary>
        /// Registers the operation with the specified type. If the operation is already registered or cannot be constructed using the supplied parameters, a <see cref="NotSupportedException" /> is thrown.
        /// </summary>
        /// <typeparam name="TOperation">The type of the operation.</typeparam>
        /// <param name="parameters">The parameters.</param>
        /// <exception cref="NotSupportedException">Thrown if the requested operation is not registered or cannot be constructed.</exception>
        public abstract void RegisterOperation<TOperation>(params object[] parameters) where TOperation : IOperationEndpoint;
    }
}
