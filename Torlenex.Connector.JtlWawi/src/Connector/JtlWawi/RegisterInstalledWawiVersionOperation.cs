/*
 * Handles a POST named Wawi. It resolves IWawiInstallationService, registers the path carried by
 * the RegisterVersionPathRequest and saves the service straight away so the new entry is stored.
 * It returns null, giving no response object.
 */
using Catel.IoC;
using Common.Logging;
using Torlenex.Connector.JtlWawi.Services;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class RegisterInstalledWawiVersionOperation : BaseConnectorOperation<RegisterVersionPathRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RegisterInstalledWawiVersionOperation));

        public override Method Method => Method.Post;

        public override string OperationName => "Wawi";

        public override object Process(RegisterVersionPathRequest request)
        {
            var installationService = this.GetDependencyResolver().Resolve<IWawiInstallationService>();
           
            installationService.RegisterInstallation(request.Path);
            installationService.Save();
            return null;
        }
    }
}
