/*
 * Handles a DELETE named ReWawi. It takes the path from a RegisterVersionPathRequest, removes that
 * installation through the resolved IWawiInstallationService and saves straight away, mirroring
 * the POST operation that registers paths. It returns null.
 */
using Catel.IoC;
using Common.Logging;
using Torlenex.Connector.JtlWawi.Services;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class UnRegisterInstalledWawiVersionOperation : BaseConnectorOperation<RegisterVersionPathRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(UnRegisterInstalledWawiVersionOperation));

        public override Method Method => Method.Delete;

        public override string OperationName => "ReWawi";

        public override object Process(RegisterVersionPathRequest request)
        {
            var installationService = this.GetDependencyResolver().Resolve<IWawiInstallationService>();

            installationService.UnRegisterInstallation(request.Path);
            installationService.Save();
            return null;
        }
    }
}
