/*
 * Keeps a registry of operation endpoints keyed by HTTP method and case-insensitive operation
 * name. RegisterOperation builds an instance once to read its key, rejects a key already taken,
 * and stores a Lazy that builds the endpoint again with the same parameters. GetOperation returns
 * that single cached endpoint on every lookup, and GetOperations lists the registered keys.
 */
using System;
using System.Collections.Generic;
using Common.Logging;
using System.Linq;
using Torlenex.Utils.Service;
using Torlenex.Core.Services;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Catel.IoC;

namespace Torlenex.Core.Services
{
    internal class OperationEndpointService : OperationEndpointServiceBase, IOperationEndpointService
    {
        /// <summary>
        /// Operation names compare without regard to case. GetHashCode likewise ignores
        /// case, so "Get" and "get" are equal and hash alike.
        /// </summary>
        private struct OperationIdentifier : IEquatable<OperationIdentifier>, IOperationIdentifier
        {
            public string OperationName { get; }

            public HttpMethod Method { get; }

            public OperationIdentifier(HttpMethod method, string operationName)
            {
                this.OperationName = operationName;
                this.Method = method;
            }

            public bool Equals(OperationIdentifier other)
            {
                return OperationName.Equals(other.OperationName, StringComparison.InvariantCultureIgnoreCase) && this.Method == other.Method;
            }

            public override int GetHashCode()
            {
                return StringComparer.InvariantCultureIgnoreCase.GetHashCode(OperationName) * Method.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return Equals((OperationIdentifier)obj);
            }
        }

        #region Logging

        private readonly static ILog logger = LogManager.GetLogger(typeof(OperationEndpointService));

        #endregion


        /// <summary>
        /// Each endpoint is created on first lookup only; Lazy's default mode makes concurrent
        /// first lookups share one instance.
        /// </summary>
        private readonly Dictionary<OperationIdentifier, Lazy<IOperationEndpoint>> _connectorOperations = new Dictionary<OperationIdentifier, Lazy<IOperationEndpoint>>();

        public override IOperationEndpoint GetOperation(HttpMethod method, string operationName)
        {
            if(_connectorOperations.TryGetValue(new OperationIdentifier(method, operationName), out Lazy<IOperationEndpoint> value))
            {
                return value.Value;
            }

            throw new NotSupportedException("Die Operation ist unbekannt");
        }

        public override IEnumerable<IOperationIdentifier> GetOperations()
        {
            // Struct keys are boxed to the interface while enumerating; the sequence is lazy and
            // reads the live dictionary.
            return _connectorOperations.Keys.OfType<IOperationIdentifier>();
        }

        public override void RegisterOperation<TOperation>(params object[] parameters)
        {
            // This instance only supplies Method and OperationName and is not kept; a null result
            // skips registration silently.
            var elem = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TOperation>(parameters);
            if (elem == null)
            {
                return;
            }

            var id = new OperationIdentifier(elem.Method, elem.OperationName);
            if (_connectorOperations.ContainsKey(id))
            {
                throw new InvalidOperationException("Die Operation ist bereits Registriert");
            }

            logger.InfoFormat("Operation Registered, Name: {0}, Method: {1}", id.OperationName, id.Method);

            // The lambda captures the parameters array itself, so the stored endpoint is later
            // built from that same array object.
            _connectorOperations.Add(
                id,
                new Lazy<IOperationEndpoint>(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TOperation>(parameters))
            );
        }

    }
}
