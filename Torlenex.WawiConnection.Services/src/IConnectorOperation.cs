/*
 * Contract for a connector operation: its request type, name, Method, dynamic flag and untyped
 * Process entry point.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;

    public interface IConnectorOperation
    {
        Type RequestType { get; }

        string OperationName { get; }

        Method Method { get; }

        bool IsDynamic { get; }

        object Process(object request);
    }
}
