/*
 * Connector operation that answers a GET named Dummy. Process ignores its request and always
 * returns a new RegisterVersionPathRequest with a fixed Path, so callers get the same object shape
 * every time.
 */
using System.Runtime.CompilerServices;
using Catel.IoC;
using Common.Logging;
using Torlenex.Connector.JtlWawi.Services;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class DummyOperation : BaseConnectorOperation
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DummyOperation));

    public override Method Method => Method.Get;

    public override string OperationName => "Dummy";

    public override object Process(object request)
        {
            var response = new RegisterVersionPathRequest
            {
                Path = "blabla"
            };
            return response;
        }
    }
}
