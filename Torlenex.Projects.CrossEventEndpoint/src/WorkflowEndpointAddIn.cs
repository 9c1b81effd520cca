/*
 * Hosts the workflow web service as an add-in. The constructor hooks an assembly resolver so
 * dependencies can be found in or above the add-in's folder. Setup initializes the core modules,
 * Start opens a WebServiceHost with one REST endpoint, and Stop closes it. Setup swallows failures
 * after reporting them, so Start may run on a partly initialized container.
 */
namespace Torlenex.Projects.CrossEventEndpoint
{
    using System;
    using System.AddIn;
    using System.AddIn.Pipeline;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Web;

    using Catel;
    using Catel.IoC;

    using Common.Logging;

    using Torlenex.Core;

    using Torlenex.JTLWawi.Services;

    using Torlenex.Mvvm;
    using Torlenex.Utils;
    using Torlenex.Utils.Service.ErrorReporting;
    using Torlenex.QuareZo3.AddInView;

    [QualificationData("Restart", "true")]
    [AddIn("Workflow Endpoint Service")]
    public class WorkflowEndpointAddIn : StaticServiceAddInView
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(WorkflowEndpointAddIn));

        private WebServiceHost _host;

        private IWorkflowServiceV1 _service;

        public WorkflowEndpointAddIn()
        {
            AppDomain.CurrentDomain.AssemblyResolve += this.CurrentDomain_AssemblyResolve;
        }

        /// <summary>
        /// Looks for a missing assembly by its simple name plus .dll, starting in the executing
        /// assembly's folder and climbing one parent per pass. Each pass checks the folder itself,
        /// then its whole subtree. The search ends when the file exists, after the third folder, or
        /// at a folder containing the service host executable. Example: from a plugin folder it
        /// tries that folder, its parent and its grandparent, then returns null.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var location = Assembly.GetExecutingAssembly().Location;
            DirectoryInfo directoryInfo = null;
            string assemblyFile;
            var level = 0;

            do
            {
                level++;
                directoryInfo = directoryInfo == null ? new DirectoryInfo(Path.GetDirectoryName(location)) : directoryInfo.Parent;

                var assemblyName = new AssemblyName(args.Name).Name + ".dll";
                assemblyFile = Path.Combine(directoryInfo?.FullName, assemblyName);

                if (!File.Exists(assemblyFile) && directoryInfo != null)
                {
                    // If several files in the subtree share the name, the first one enumerated is
                    // used.
                    var candidates = directoryInfo.GetFiles("*.dll", SearchOption.AllDirectories).Where(x => x.Name == assemblyName).ToArray();
                    if (candidates.Any())
                    {
                        assemblyFile = candidates.First().FullName;
                    }
                }

                if (level >= 3 || (directoryInfo != null && directoryInfo.GetFiles("QuareZo Service Host.exe", SearchOption.TopDirectoryOnly).Any()))
                {
                    break;
                }
            }
            while (!File.Exists(assemblyFile));

            return File.Exists(assemblyFile) ? Assembly.LoadFrom(assemblyFile) : null;
        }

        public override Guid Identity
        {
            get
            {
                return AssemblyHelper.AssemblyIdentity(typeof(WorkflowEndpointAddIn).Assembly);
            }
        }

        /// <summary>
        ///     Name of this AddInView
        /// </summary>
        public override string Name
        {
            get
            {
                return AssemblyHelper.AssemblyTitle(typeof(WorkflowEndpointAddIn).Assembly);
            }
        }

        public override string Publisher
        {
            get
            {
                return AssemblyHelper.AssemblyCompany(typeof(WorkflowEndpointAddIn).Assembly);
            }
        }

        /// <summary>
        ///     Version of this AddInView
        /// </summary>
        public override string Version
        {
            get
            {
                return AssemblyHelper.AssemblyInformationalVersion(typeof(WorkflowEndpointAddIn).Assembly, false);
            }
        }

        /// <summary>
        ///     True if the AddInView should start
        /// </summary>
        public override bool Enabled => true;

        public override bool Setup()
        {
            try
            {
                UtilsModule.UseUtils(ServiceLocator.Default);
                MvvmModule.UseMvvm(ServiceLocator.Default);
                CoreModule.UseQuareZoCore(ServiceLocator.Default);
                JTLWawiDbCoreModule.UseJTLWawiDb(ServiceLocator.Default);

                // Wait blocks until core initialization completes. A failure arrives wrapped in an
                // AggregateException and is handled by the catch below.
                CoreModule.InitCoreModuls(ServiceLocator.Default, null, ApplicationContext.WorkerApplicationContext).Wait();
            }
            catch (Exception exception)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Core Plugin Initialisierung. Message: {0}", exception, exception.Flatten());
                var errorReportingService = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
                errorReportingService?.ProcessErrorAsync(exception, new[] { "WfEndpoint", "PluginInitialisierung" });
            }

            // Setup always reports success, even after an initialization failure that was only
            // logged.
            return true;
        }

        private static ILog Logger => LogManager.GetLogger(typeof(WorkflowEndpointAddIn));

        public override bool Start()
        {
            var baseaddress = new Uri($"{Uri.UriSchemeHttp}{Uri.SchemeDelimiter}{Torlenex.Core.Properties.ServiceSettings.Default.QuareZoServiceAddress}:{Torlenex.Core.Properties.ServiceSettings.Default.QuareZoServicePort}");

            // A single service instance is created and given to the host, which the service's
            // single-instance behavior requires.
            this._service = this.GetTypeFactory().CreateInstance<WorkflowServiceV1>();

            this._host = new WebServiceHost(this._service, baseaddress);
            // Bare body style lets operations take the request body as a raw Stream without
            // wrapper elements. The help page lists the operations.
            this._host.AddServiceEndpoint(typeof(IWorkflowServiceV1), new WebHttpBinding(), Properties.Settings.Default.RootAddress).Behaviors.Add(
                new WebHttpBehavior
                    {
                        HelpEnabled = true,
                        DefaultBodyStyle = WebMessageBodyStyle.Bare,
                        FaultExceptionEnabled = true
                    });

            // Exception details are kept out of fault responses sent to clients.
            this._host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = false;
            this._host.Open();

            logger.InfoFormat("Webservice startet at \"{0}\"", baseaddress);
            return base.Start();
        }

        public override bool Stop()
        {
            // Calling Stop before Start returns true without calling the base implementation.
            if (this._host == null)
            {
                return true;
            }

            this._host.Close();
            logger.InfoFormat("Webservice Stopped");

            return base.Stop();
        }

        public override void Reload()
        {
            // Only the settings are reread; an open host keeps the address it was started with
            // until it is restarted.
            Properties.Settings.Default.Reload();
        }

        public override DateTimeOffset Ping()
        {
            return DateTimeOffset.UtcNow;
        }
    }
}
