/*
 * Answers a GET named Wawi with every installation known to the IWawiInstallationService from the
 * dependency resolver, wrapped in an InstalledWawiResponse.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Catel.IoC;
using Common.Logging;
using Torlenex.Connector.JtlWawi.Services;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class GetInstalledWawiVersionOperation : BaseConnectorOperation
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(GetInstalledWawiVersionOperation));

        public override Method Method => Method.Get;

        public override string OperationName => "Wawi";

        public override object Process(object request)
        {
            var installationService = this.GetDependencyResolver().Resolve<IWawiInstallationService>();
            var result = installationService.Installations;
            return new InstalledWawiResponse
            {
                Installations = result.OrderBy(x => x.LibVersion).ToArray()
            };
        }
    }
}
