/*
 * Keeps a persisted list of Wawi installation folders. Paths are stored as a JSON string array in
 * wawi.jconfig under the program data path, and each path is turned into an external-service proxy
 * that reports whether a Wawi is present and which version it is. The constructor loads the file
 * and, if that yields nothing, probes the default install directory. Each found proxy is
 * registered in the service locator under its version. Save writes only the paths, so versions are
 * re-derived from the proxies on every load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Torlenex.Connector.JtlWawi;
using Torlenex.Utils.Service;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.Connector.JtlWawi.Properties;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services;
using Catel;
using Catel.Data;
using Catel.ExceptionHandling;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using Newtonsoft.Json;
using Common.Logging;
using Path = System.IO.Path;

namespace Torlenex.Connector.JtlWawi.Services
{
	internal interface IWawiInstallationService
	{
		#region Properties
		IEnumerable<WawiInstallation> Installations { get; }

        #endregion Properties

        #region Methods

        void Load();

		void RegisterInstallation(string path);

		void Save();

		void UnRegisterInstallation(string path);
        #endregion Methods
    }

	internal class WawiInstallationService : IWawiInstallationService
	{
        #region Attributes (private)

		private static readonly ILog logger = LogManager.GetLogger(typeof(WawiInstallationService));

		private const string WawiConfigFile = "wawi.jconfig";
		
		/// <summary>
		/// In-memory list behind Installations; Save serializes only each entry's Path.
		/// </summary>
		private readonly IList<WawiInstallation> _installations = new List<WawiInstallation>();
		
		/// <summary>
		/// Proxies already created by Load, keyed by path, so a repeated Load reuses them instead
		/// of building new ones.
		/// </summary>
		private readonly IDictionary<string, IJtlWawiExternService> _loadedPaths = new Dictionary<string, IJtlWawiExternService>();
		
		/// <summary>
		/// Guards Load: a call made while another Load holds it returns at once without reading the
		/// file.
		/// </summary>
		private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

		/// <summary>
		/// Set when the config file exists but cannot be read; the constructor then skips Save so
		/// that file is not overwritten.
		/// </summary>
		private bool _loadFailed;

        #endregion Attributes (private)
        
        private readonly IPathService _pathService;


        public WawiInstallationService()
        {
            _pathService = this.GetDependencyResolver().Resolve<IPathService>();

            Load();

			if (!this._installations.Any())
			{
				// Fallback runs only when Load left the list empty, e.g. no config file or a file
				// holding an empty array.
				string installedPath = FindJtlWawiHelper.GetInstallDirectory();
				try
				{
					IJtlWawiExternService wawiProxy = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<JtlWawiExternService>(installedPath);
					if (wawiProxy != null && wawiProxy.WawiFounded)
					{
						// The version comes from the proxy, not from the file.
						this._installations.Add(new WawiInstallation(installedPath, wawiProxy.InstalledWawiVersion));
					}

					// Unless the saved file could not be read, saves even when nothing was found, which writes an empty array.
					if (!_loadFailed)
						Save();
				}
				catch (Exception e)
				{
					logger.ErrorFormat("Fehler", e);
				}
			}
        }
        
		public IEnumerable<WawiInstallation> Installations
		{
			get { return _installations; }
		}

        public void Load()
        {
            string configPath = Path.Combine(_pathService.ProgramDataPath, WawiConfigFile);

            if (!File.Exists(configPath))
                return;

			JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings() { Formatting = Formatting.Indented });

			if (_synchronizationContext.IsLockAcquired)
                return;

            _synchronizationContext.Acquire();
            try
            {
				_loadFailed = false;
				string[] paths;
				try
				{
					using (FileStream fs = System.IO.File.OpenRead(configPath))
						using (StreamReader reader = new StreamReader(fs))
							using (JsonTextReader jsonReader = new JsonTextReader(reader))
							{
						        paths = serializer.Deserialize<string[]>(jsonReader);
}
						        
                }
				catch (Exception ex)
				{
					_loadFailed = true;
					logger.Error("Fehler", ex);
					return;
				}

				// Clears only for a non-empty array, so a file holding [] leaves the current list
				// unchanged.
				if (paths.Any())
					this._installations.Clear();
				foreach (string path in paths)
                {
	                IJtlWawiExternService wawiProxy;
	                if (!this._loadedPaths.TryGetValue(path, out wawiProxy))
		                wawiProxy = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<JtlWawiExternService>(path);
                    if (wawiProxy != null && wawiProxy.WawiFounded)
					{
						WawiInstallation wawiInstallation = new WawiInstallation(path, wawiProxy.InstalledWawiVersion);
						// An equal entry already in the list is not added twice.
						if (!this._installations.Contains(wawiInstallation))
							this._installations.Add(wawiInstallation);

						// Registration is keyed by version: with two folders of the same version,
						// the proxy seen first stays registered and later ones are only listed.
						if (!this.GetServiceLocator().IsTypeRegistered<IJtlWawiExternService>(wawiProxy.InstalledWawiVersion))
						    this.GetServiceLocator().RegisterInstance<IJtlWawiExternService>(wawiProxy, wawiProxy.InstalledWawiVersion);

						this._loadedPaths[path] = wawiProxy;
					}
                }
            }
            finally
            {
                _synchronizationContext.Release();
            }
        }

        public void RegisterInstallation(string path)
        {
	        try
	        {
		        IJtlWawiExternService wawiProxy;
		        if (!this._loadedPaths.TryGetValue(path, out wawiProxy))
			        wawiProxy = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<JtlWawiExternService>(path);
		        // A folder where no Wawi is found is ignored: nothing is added and the file is not
		        // rewritten. Exceptions are logged, not rethrown.
		        if (wawiProxy != null && wawiProxy.WawiFounded)
		        {

			        WawiInstallation wawiInstallation = new WawiInstallation(path, wawiProxy.InstalledWawiVersion);
			        if (!this._installations.Contains(wawiInstallation))
				        this._installations.Add(wawiInstallation);

			        if (!this.GetServiceLocator().IsTypeRegistered<IJtlWawiExternService>(wawiProxy.InstalledWawiVersion))
				        this.GetServiceLocator().RegisterInstance<IJtlWawiExternService>(wawiProxy, wawiProxy.InstalledWawiVersion);

			        this.Save();
		        }
            }
            catch (Exception e)
            {
				logger.ErrorFormat("Fehler", e);
            }
        }

        public void Save()
        {
            string configPath = Path.Combine(_pathService.ProgramDataPath, WawiConfigFile);

			JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings() { Formatting = Formatting.Indented });

			// FileMode.Create truncates any existing file, so the written array replaces the
			// previous list entirely; other readers may still open the file during the write.
			using (FileStream fs = File.Open(configPath, FileMode.Create, FileAccess.Write, FileShare.Read))
				using (StreamWriter sw = new StreamWriter(fs))
            using (JsonTextWriter jsonWriter = new JsonTextWriter(sw))
            {
                // Example: entries with paths A and B produce an indented JSON array of the two
                // strings "A" and "B"; no versions are written.
                serializer.Serialize(jsonWriter, this._installations.Select(x => x.Path).ToArray());
            }
        }

        public void UnRegisterInstallation(string path)
        {
	        if (path == null)
		        throw new ArgumentNullException("path");
			// Changes only the in-memory list; the file reflects the removal after the next Save.
			// A path not in the list is ignored.
			if (_installations.Any(x => x.Path == path))
				_installations.Remove(this._installations.Single(x => x.Path == path));
        }
	}
}
