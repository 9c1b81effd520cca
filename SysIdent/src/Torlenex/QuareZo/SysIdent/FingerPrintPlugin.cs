/*
 * Plugs a fingerprint service into the host through a MEF export of ICorePlugin. Initialization
 * registers FingerprintService unless one is already registered, then resolves it on a background
 * task and reads Fingerprint once, keeping only a log of the outcome. Language setup hands the
 * host this plugin's resource strings.
 */
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.QuareZo.SysIdent.Properties;
using Torlenex.Licensing.Core;

namespace Torlenex.QuareZo.SysIdent
{
	[Export(typeof(ICorePlugin))]
	public class FingerPrintPlugin : BaseCorePlugin
	{        
        public override Guid Identity { get; } = Guid.Parse("C81E018D-9EB8-4034-9204-02AF3D1C9AB2");
		public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.SysIdent");
        
		private readonly ILanguageService _languageService;

		public FingerPrintPlugin()
		{
			_languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
		}

		/// <summary>
		/// Each access looks the logger up through LogManager again, since no instance is kept in a
		/// field.
		/// </summary>
		private static Common.Logging.ILog Logger
		{
			get
			{
				return Common.Logging.LogManager.GetLogger(typeof(FingerPrintPlugin));
			}
		}
        
        #region BaseCorePluginplemetation
        public override Guid Group
        {
            get
            {
                return PluginGroups.SystemIdentifierPlugin;
            }
        }

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator, Torlenex.Utils.PluginSystem.IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // This registration has to be in place before the background task below resolves
            // IFingerprintService.
            serviceLocator.RegisterTypeIfNotYetRegistered<IFingerprintService, FingerprintService>();
            
            // The task is never returned to the caller, so errors from computing the fingerprint
            // surface only in ContinuationAction.
            Task.Run(() =>
            {
                var service = this.GetDependencyResolver().Resolve<IFingerprintService>();
                service.Fingerprint.ToString();
            }, cancellationToken)
            .ContinueWith(ContinuationAction, cancellationToken);

            // The host waits only this short delay, not for the fingerprint, and a token cancelled
            // before the warm-up starts skips both it and its continuation.
            return Task.Delay(20, cancellationToken);
        }

        private void ContinuationAction(Task task)
        {
            // A faulted task is logged with its exception, and any other completion is logged as
            // success.
            if (!task.IsFaulted)
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "FingerPrint Service Initialized");
            }
            else
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Error on Finger Print Service. Message: {0}", task.Exception, task.Exception?.Flatten());
            }
        }        

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        } 
        #endregion
	}
}
