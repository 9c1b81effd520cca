/*
 * Hosts System.AddIn add-ins for a process that runs as a stand-alone host, as a WCF server, or as
 * a client of such a server. One of the static InitAddInHost methods builds the single TAbl
 * instance, refreshes the add-in store caches, reloads the persisted list of active add-ins,
 * registers host-view types, and in server mode opens a WCF host that exposes the same instance.
 * In client mode, activation, deactivation and listing calls go through a channel proxy to the
 * server. ActivateAddin only records an AddInItem and writes the list to a binary store file.
 * Create and Destroy, which the constructor hands to AddInItem, load an add-in into an AppDomain
 * or an external AddInProcess and shut it down again. The loaded-add-in dictionary and three
 * process-id collections are the shared state that Create, Destroy and CheckProcesses keep in
 * step.
 */
using System;
using System.AddIn.Hosting;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading;
using Catel;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.ExceptionHandling;
using Catel.IoC;
using Common.Logging;
using Torlenex.AddinManager.Properties;
using Torlenex.Utils;

namespace Torlenex.AddinManager
{
	/// <summary>
	/// With InstanceContextMode.Single, WCF serves every call with one service object, which
	/// ServiceHost(object) requires. StartServer passes this instance, so remote calls act on the
	/// same lists as local calls.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public abstract class AddInContext<TAbl> : IAddInCommunicationContract where TAbl : AddInContext<TAbl>
	{
		#region Constructors

		/// <summary>
		/// Non-public on purpose: InitAddInHost looks up exactly this parameterless non-public
		/// constructor by reflection.
		/// </summary>
		protected AddInContext()
		{
			// Passes three instance methods as delegates to AddInItem.Attach, so AddInItem objects
			// can call back into this context to create, destroy and report processes.
			AddInItem.Attach(Create, Destroy, FetchProcessInformation);
		}

		#endregion

		#region Constants

		/// <summary>
		/// File name of the persisted active add-in list, combined with ProgrammDataPath by
		/// SaveAddInDict and LoadAddInDict.
		/// </summary>
		private const string ActiveStore = "ACTAdd.stor";

		#endregion

		#region Static Fields and Constants
		/// <summary>
		/// Maps the id of each AddInProcess started by Create to its entry point. Create first
		/// stores the id itself as a placeholder and replaces it with the entry point on success. A
		/// null value marks a process without an entry point, which CheckProcesses kills if it is
		/// still running.
		/// </summary>
		private readonly IDictionary<int, object> _startetProcessesData = new ConcurrentDictionary<int, object>();
		/// <summary>
		/// Ids of started add-in processes. CheckProcesses drains this bag and puts back only the
		/// ids whose process is still running.
		/// </summary>
		private readonly ConcurrentBag<int> _startetProcesses = new ConcurrentBag<int>();
		/// <summary>
		/// Ids that Destroy has marked as stopped. CheckProcesses drains this bag and kills any of
		/// them that still run.
		/// </summary>
		private readonly ConcurrentBag<int> _stoppedProcesses = new ConcurrentBag<int>();

		/// <summary>
		/// Set only by InitAddInHost; each call replaces the previous instance.
		/// </summary>
		private static TAbl _instance;
		/// <summary>
		/// A shared binding object: StartClient and StartServer set its send and receive timeouts
		/// in place. A replacement only affects endpoints built after it is assigned.
		/// </summary>
		private static Binding _tcpBinding = new NetTcpBinding();
		public static Binding TcpBinding {
			get => _tcpBinding;
			set => _tcpBinding = value ?? throw new ArgumentNullException(Resources.AddInHost_TcpBinding_Die_Binding_darf_nicht_auf__null__gesetzt_werden_);
		}

		/// <summary>
		/// The TCP and HTTP ports are read when StartClient or StartServer build their URIs, so
		/// they must be set before the InitAddInHost call.
		/// </summary>
		public static int WcfTcpPort = 3548;
		public static int WcfSoapPort = 8099;
		private static Binding _soapBinding = new WSHttpBinding();
		public static Binding SoapBinding {
			get => _soapBinding;
			set => _soapBinding = value ?? throw new ArgumentNullException(Resources.AddInHost_TcpBinding_Die_Binding_darf_nicht_auf__null__gesetzt_werden_);
		}

		/// <summary>
		/// Throws until one of the InitAddInHost methods has run.
		/// </summary>
		public static TAbl Instance
		{
			get
			{
				if (_instance == null)
					throw new NotSupportedException(Resources.AddInHost_Instance_Der_AddInHost_muss_erst_mit_InitAddInHost_Initialisiert_werden_);
				return _instance;
			}
		}

		#endregion

		#region Instance Fields

		/// <summary>
		/// One activation handler per host-view type, filled by RegisterAddInTypes. Create invokes
		/// it with each new entry point.
		/// </summary>
		private readonly Dictionary<Type, EventHandler<AddInEventArgs>> _activateAddinsHandler = new Dictionary<Type, EventHandler<AddInEventArgs>>();
		/// <summary>
		/// Add-ins that should be active, persisted by SaveAddInDict. Each token appears at most
		/// once, because ActivateAddin checks before adding.
		/// </summary>
		private readonly IList<AddInItem> _activeAddins = new List<AddInItem>();
		/// <summary>
		/// Flat list of tokens over all registered types. FindAddins and RegisterAddInTypes fill it
		/// together with _availableTypedAddins.
		/// </summary>
		private readonly IList<LocalAddInToken> _availableAddIns = new List<LocalAddInToken>();
		/// <summary>
		/// Host-view type to the tokens found for it; GetTokenType looks a token up in reverse.
		/// </summary>
		private readonly Dictionary<Type, List<LocalAddInToken>> _availableTypedAddins = new Dictionary<Type, List<LocalAddInToken>>();
		private readonly Dictionary<Type, EventHandler<AddInEventArgs>> _deactivateAddinsHandler = new Dictionary<Type, EventHandler<AddInEventArgs>>();
		/// <summary>
		/// Guards only the lazy computation in ApplicationName.
		/// </summary>
		private readonly object _internalSyncObject = new object();
		/// <summary>
		/// Token to its live entry-point objects. Each successful Create adds one, so a token can
		/// hold several.
		/// </summary>
		private readonly IDictionary<LocalAddInToken, IList<object>> _loadedAddIns = new Dictionary<LocalAddInToken, IList<object>>();
		/// <summary>
		/// Process reports cached per process id with a sliding expiry of ten minutes, so repeated
		/// requests within that time reuse the same text.
		/// </summary>
		private readonly ICacheStorage<int, string> _processInforCache = new CacheStorage<int, string>(() => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(10), false));

		private string _appName;
		/// <summary>
		/// Becomes true at the end of InitAddInHost. Until then Create and RaiseDeactivateEvents do
		/// not raise the public AddInActivated and AddInDeactivated events.
		/// </summary>
		private bool _isInit;
		/// <summary>
		/// Set only by StartClient and used only in Client run mode. It stays null if creating the
		/// channel throws.
		/// </summary>
		private IAddInCommunicationContract _proxy;

		#endregion

		#region Properties

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string AddInPath { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AddInHostRunMode RunMode { get; private set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable<LocalAddInToken> LoadedAddIns {
			// In Client mode this asks the server for each enumeration; otherwise it lists the
			// local loaded-add-in keys.
			get {
				if (RunMode != AddInHostRunMode.Client)
					return _loadedAddIns.Select(t => t.Key);
				else
					return _proxy.GetActivatedAddins().Select(t => t);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable<AddInItem> ActiveAddIns => _activeAddins;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList<LocalAddInToken> AvailableAddIns
		{
			get
			{
				// The client gets a fresh copy on each access. In other modes the live internal
				// list is returned, so changing it changes host state.
				if (RunMode == AddInHostRunMode.Client)
				{
					// Lokale liste nutzen da die Liste ausserhalb des CLient kontext nicht funktioniert ist für triggern unnötiger Updateszenarien (Updates müssen im Kontext des clients ausgeführt werden)
					var cache = new List<LocalAddInToken>(_proxy.GetAddins());
					return cache;
				}

				return _availableAddIns;
			}
		}

		/// <summary>
		/// Part of every WCF endpoint path, so client and server must resolve the same name. The
		/// order is: the cached value, then the entry assembly's AssemblyProduct, then the simple
		/// name of the entry (or executing) assembly, trimmed. Example: a product attribute holding
		/// an empty string falls through to the assembly name.
		/// </summary>
		public string ApplicationName
		{
			get
			{
				lock (_internalSyncObject)
				{
					if (_appName != null)
					{
						return _appName;
					}
					var assembly = Assembly.GetEntryAssembly();
					if (assembly != null)
					{
						var productAttributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
						if (productAttributes.Length > 0)
						{
							_appName = ((AssemblyProductAttribute)productAttributes[0]).Product;
						}
					}
					if (string.IsNullOrEmpty(_appName))
					{
						if (assembly == null)
						{
							assembly = Assembly.GetExecutingAssembly();
						}

						_appName = assembly.GetName().Name;
						if (_appName != null)
						{
							_appName = _appName.Trim();
						}
					}
				}
				return _appName;
			}
		}

		/// <summary>
		/// Fetched from LogManager on each access rather than stored.
		/// </summary>
		private static ILog logger => LogManager.GetLogger(typeof(AddInContext<TAbl>));

		/// <summary>
		/// The common application data folder joined with the company and product values of the
		/// entry assembly; the store file lives here.
		/// </summary>
		private static string ProgrammDataPath {
			get {
				var assembly = Assembly.GetEntryAssembly();
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), assembly.AssemblyCompany(), assembly.AssemblyProduct());
			}
		}

		#endregion

		#region Public Methods and Operators

        /// <summary>
        /// Settings are reloaded first so the default descriptor reflects the current persisted
        /// settings. A caller-supplied descriptor is changed in place by the singleton scan.
        /// Outside Client mode this only records an AddInItem and saves the list; loading the
        /// add-in goes through Create.
        /// </summary>
        public void ActivateAddin(LocalAddInToken tok, Type baseType, AddInActivationDescriptor descriptor = null)
        {
	        Settings.Default.Reload();
	        if (descriptor == null)
	        {
				descriptor = new AddInActivationDescriptor(Settings.Default.AddInActivationType, Settings.Default.AddInSecurityLevel);
			}
			if (tok == null)
                return;
            //Erste Singleton vorgabe erfassen
            foreach (var segment in tok.OriginalToken.QualificationData.OrderBy(x => x.Key))
            {
                // Segments are scanned in key order, and the first "singleton" attribute (compared
                // in lower case) decides. Example: a value of "yes" fails bool.TryParse, so
                // isSingleton stays false and Singleton becomes false.
                bool singletonFound = false;
                foreach (var attr in segment.Value)
                    if (attr.Key.ToLower() == "singleton")
                    {
                        var isSingleton = false;
                        bool.TryParse(attr.Value, out isSingleton);
                        descriptor.Singleton = isSingleton;
                        singletonFound = true;
                        break;
                    }

                if (singletonFound)
                    break;
            }

            // Client mode forwards the call with the already adjusted descriptor, so the server
            // receives the resolved Singleton value.
            if (RunMode == AddInHostRunMode.Client)
                _proxy.ActivateAddin(tok, baseType, descriptor);
            else
            {
                if (_activeAddins.Any(x => Equals(x.Token, tok)) == false)
	                _activeAddins.Add(new AddInItem(tok, descriptor, baseType));

                // Saved even when the token was already present, which just rewrites the same
                // list.
                SaveAddInDict();
            }

        }


		/// <summary>
		/// Fährt das AddIn herunter.
		/// </summary>
        public void DeactivateAddin(LocalAddInToken tok)
		{
			// A null token is ignored in both modes.
			if (tok == null)
				return;
		    if (RunMode == AddInHostRunMode.Client)
                _proxy.DeactivateAddin(tok);
            else
            {
                // The ToList copy is needed because Destroy removes the token from _loadedAddIns
                // while this loop runs. Destroy splits the entry-point list into single objects.
                foreach (var host in _loadedAddIns.Where(t => Equals(t.Key, tok)).Select(t => t.Value.AsEnumerable()).ToList())
				    Destroy(tok, host);

                SaveAddInDict();
            }
        }

		/// <summary>
		/// Server-side contract method, reached by clients through LoadedAddIns.
		/// </summary>
		public LocalAddInToken[] GetActivatedAddins()
        {
		    return _loadedAddIns.Select(t => t.Key).ToArray();
        }


		/// <summary>
		/// Returns a new array, so callers cannot change _availableAddIns through it.
		/// </summary>
		public LocalAddInToken[] GetAddins()
        {
            var addins = new List<LocalAddInToken>();
		    if (_availableAddIns != null)
		        addins.AddRange(_availableAddIns);

		    return addins.ToArray();

        }

		/// <summary>
		/// Intentionally empty: StartClient calls it only to see whether the connection works.
		/// </summary>
		public void Ping()
        {
        }

        public string[] RebuildCache()
        {
            // RebuildAddIns rebuilds the add-in cache in the Addins subfolder from scratch; the
            // warnings are logged and then returned.
            var warnings = AddInStore.RebuildAddIns(Path.Combine(AddInPath, "Addins"));
            foreach (var message in warnings)
                logger.DebugFormat("RebuildCache Warnings: {0}", message);

            // Re-reads the tokens for every registered type. During InitAddInHost no types are
            // registered yet, so this only clears the lists there.
            FindAddins();
            return warnings;
        }

        public string[] UpdateCache()
        {
            // UpdateAddIns only refreshes the cache for changed add-ins, unlike RebuildCache.
            var warnings = AddInStore.UpdateAddIns(Path.Combine(AddInPath, "Addins"));
            foreach (var message in warnings)
                logger.DebugFormat("UpdateCache Warnings: {0}", message);

            FindAddins();

            return warnings;
        }

        /// <summary>
        ///     Initialisiert den <see cref="AddIn.HostView.AddInHost" />
        /// </summary>
        /// <param name="addInPath">Der Pfad der AddIns</param>
        /// <param name="types">Add in typen</param>
        [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Resharper")]
		public static void InitAddInHostAsServer(string addInPath, params AddInTypeDescription[] types)
		{
			// Like InitAddInHost but also opens the WCF host, first with port sharing.
			InitAddInHost(AddInHostRunMode.Server, addInPath, null, types);
		}

		/// <summary>
		/// Initialisiert den <see cref="AddInHost"/> als Client.
		/// </summary>
		/// <param name="server">Der Server auf welchen der Host verbindet.</param>
		[SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Resharper")]
		public static void InitAddInHostAsClient(string server)
		{
			// A client has no add-in path and no types; all add-in work is forwarded to the
			// server.
			InitAddInHost(AddInHostRunMode.Client, null, server);
		}

		/// <summary>
		///     Initialisiert den <see cref="AddInHost" />
		/// </summary>
		/// <param name="addInPath">Der Pfad der AddIns</param>
		/// <param name="types">Add in typen</param>
		[SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Resharper")]
		public static void InitAddInHost(string addInPath, params AddInTypeDescription[] types)
		{
			// Stand-alone mode does everything the server does except open WCF endpoints.
			InitAddInHost(AddInHostRunMode.StandAlone, addInPath, null, types);
		}

		/// <summary>
		///  Initialisiert den <see cref="AddInHost"/>.
		/// </summary>
		/// <param name="mode">Die RunMode, in welchen der Client Läuft</param>
		/// <param name="addInPath">Pfad der Addins im Library Unterordner ist zu beachten</param>
		/// <param name="server">Der Server, auf welchen der Client verbindet</param>
		/// <param name="types">Die typen die Registriert werden sollen</param>
		private static void InitAddInHost(AddInHostRunMode mode, string addInPath, string server, params AddInTypeDescription[] types)
		{
		    // TAbl must declare a non-public parameterless instance constructor; a public one is
		    // not matched with BindingFlags.NonPublic.
		    _instance = (TAbl) typeof(TAbl).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(new object[0]);
			_instance.RunMode = mode;
			_instance.AddInPath = addInPath;
			if(mode != AddInHostRunMode.Client)
			{
				// The pipeline store is updated before the add-in caches, and both before
				// LoadAddInDict and type registration, so tokens come from a current store.
				_instance.Update();
				_instance.UpdateCache();
				_instance.RebuildCache();
			}
            if (mode != AddInHostRunMode.Client)
                _instance.LoadAddInDict();

		    // types can be null when a caller passes null explicitly to the params array.
		    if (types != null && mode != AddInHostRunMode.Client)
		    {
				foreach (AddInTypeDescription t in types)
			        _instance.RegisterAddInTypes(t.AddInType, t.AutoActivate, t.OnActivate, t.OnDeactivate);
		    }

		    if (mode != AddInHostRunMode.Client)
		    {
                if (mode == AddInHostRunMode.Server)
		        {
		            // If opening the host with port sharing throws for any reason, it retries once
		            // without it. An exception from the retry propagates, and _isInit stays false.
		            try
		            {
		                _instance.StartServer(true);
		            }
		            catch (Exception)
		            {
		                _instance.StartServer(false);
                    }
		        }
            }
			else
				_instance.StartClient(server);

			// Only from here on are the public activation events raised.
			_instance._isInit = true;
		}

		private void FindAddins()
		{
			// Clearing first prevents duplicates when the cache methods run repeatedly.
			_availableAddIns.Clear();
            foreach (var typ in _availableTypedAddins.Keys)
            {
                _availableTypedAddins[typ].Clear();
                foreach (var ad in AddInStore.FindAddIns(typ, AddInPath))
                {
                    // The same token object goes into both lists, which GetTokenType's Contains
                    // check relies on.
                    var t = LocalAddInToken.AddInTokenFinder.GetLocalToken(ad, typ);
                    _availableAddIns.Add(t);
                    _availableTypedAddins[typ].Add(t);
                }
            }
        }

        /// <summary>
        /// Returns the first registered type whose list contains the token, or null. Create then
        /// returns null without activating.
        /// </summary>
        private Type GetTokenType(LocalAddInToken token)
        {
            return (from item in _availableTypedAddins where item.Value.Contains(token) select item.Key).FirstOrDefault();
        }

        private void SaveAddInDict()
        {
            // FileMode.Create truncates an existing file before writing. If serialization fails,
            // the warning is logged, and LoadAddInDict later finds the file unreadable and deletes
            // it.
            var path = Path.Combine(ProgrammDataPath, ActiveStore);
            if(!Directory.Exists(ProgrammDataPath))
                Directory.CreateDirectory(ProgrammDataPath);
            using (var file = File.Open(path, FileMode.Create))
            {
                try
                {
                    var ser = new BinaryFormatter();
                    ser.Serialize(file, _activeAddins.ToArray());
                }
                catch (Exception ex)
                {
                    logger.Warn(Resources.AddInHost_SaveAddInDict_Fehler_beim_Serialisieren, ex);
                }
            }
        }

        /// <summary>
        /// Missing file means an empty start. _activeAddins is replaced only after a successful
        /// read, and null entries are skipped.
        /// </summary>
        private void LoadAddInDict()
        {
            // The binder limits which types the formatter may create while reading the store.
            var ser = new BinaryFormatter { Binder = new StoreBinder() };
            if (!File.Exists(Path.Combine(ProgrammDataPath, ActiveStore)))
                return;
            try
            {
                using (FileStream file = File.OpenRead(Path.Combine(ProgrammDataPath, ActiveStore)))
                {
                    var res = ((AddInItem[])ser.Deserialize(file));
                    _activeAddins.Clear();
                    foreach (var item in res)
                    {
                        if (item != null)
                            _activeAddins.Add(item);
                    }
                    
                }
            }
            catch (Exception)
            {
                // Any read error, including a type refused by StoreBinder, deletes the file so the
                // next start begins with an empty list.
                File.Delete(Path.Combine(ProgrammDataPath, ActiveStore));
            }
        }

        /// <summary>
        /// Reads the store back with only the types <see cref="SaveAddInDict"/> writes it with; any other type is refused.
        /// </summary>
        private sealed class StoreBinder : SerializationBinder
        {
            /// <summary>
            /// The exact types the saved AddInItem graph contains. Dictionary&lt;string,string&gt;
            /// also writes its comparer, and BinaryFormatter writes Type values through
            /// System.UnitySerializationHolder.
            /// </summary>
            private static readonly Type[] StoreTypes =
            {
                typeof(AddInItem), typeof(LocalAddInToken), typeof(AddInActivationDescriptor), typeof(AddInActivationType), typeof(AddInSecurityLevel),
                typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>), EqualityComparer<string>.Default.GetType(),
                Type.GetType("System.UnitySerializationHolder")
            };

            /// <summary>
            /// Resolves the assembly-qualified name and compares the resulting Type exactly, so a
            /// different generic argument does not match. A name that does not resolve also ends in
            /// the SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && StoreTypes.Contains(type))
                    return type;
                throw new SerializationException($"Der Typ '{typeName}' gehört nicht zum AddIn Speicher.");
            }
        }

        /// <summary>
        /// Initialisiert den Client.
        /// </summary>
        /// <param name="server">ist der Name des Servers.</param>
        private void StartClient(string server)
		{
			// Sets 50-second send and receive timeouts on the shared static binding, which also
			// affects any later user of TcpBinding.
			TcpBinding.SendTimeout = new TimeSpan(0, 0, 50);
			TcpBinding.ReceiveTimeout = new TimeSpan(0, 0, 50);

			Uri serverUri;

			if (string.IsNullOrWhiteSpace(server))
				serverUri = new Uri($@"{TcpBinding.Scheme}://{Environment.MachineName}:{WcfTcpPort}/{ApplicationName}/AddInCommunication");
			else
				serverUri = new Uri($@"{TcpBinding.Scheme}://{server}:{WcfTcpPort}/{ApplicationName}/AddInCommunication");

			try
			{
				var proxy = new ChannelFactory<IAddInCommunicationContract>(TcpBinding, new EndpointAddress(serverUri));
				_proxy = proxy.CreateChannel();
				// A failed ping is only logged. _proxy keeps the created channel, and later calls
				// may still reach the server.
				_proxy.Ping();
			}
			catch (Exception e)
			{
				logger.Warn(Resources.AddInHost_StartClient_Fehler_beim_Pingen_des_Services, e);
			}
		}

		/// <summary>
		/// Startet den Server.
		/// </summary>
		/// <param name="portSharing">Ist True, wenn das port Nutzung erlaubt ist.</param>
		private void StartServer(bool portSharing)
		{
			// The timeouts are set on the same shared binding as in StartClient.
			TcpBinding.SendTimeout = new TimeSpan(0, 0, 50);
			TcpBinding.ReceiveTimeout = new TimeSpan(0, 0, 50);
            // Port sharing can only be set when the binding really is a NetTcpBinding; other
            // bindings are used as they are.
            var netTcpBinding = TcpBinding as NetTcpBinding;
            if (netTcpBinding != null)
                netTcpBinding.PortSharingEnabled = portSharing;

            // The HTTP base address equals soapServerUri, so metadata and the SOAP endpoint share
            // the same URI.
            var httpServerUri = new Uri($@"{SoapBinding.Scheme}://{Environment.MachineName}:{WcfSoapPort}/{ApplicationName}/AddInCommunication");

			var tcpServerUri = new Uri($@"{TcpBinding.Scheme}://{Environment.MachineName}:{WcfTcpPort}/{ApplicationName}/AddInCommunication");
			var soapServerUri = new Uri($@"{SoapBinding.Scheme}://{Environment.MachineName}:{WcfSoapPort}/{ApplicationName}/AddInCommunication");

			// Passing this object makes it the single service instance; see the ServiceBehavior
			// attribute.
			var host = new ServiceHost(this, httpServerUri);
			host.AddServiceEndpoint(typeof(IAddInCommunicationContract), TcpBinding, tcpServerUri.ToString());
            host.AddServiceEndpoint(typeof(IAddInCommunicationContract), SoapBinding, soapServerUri.ToString());

            // Existing metadata and debug behaviors are reused, so only their settings change and
            // no second instance is added.
            var smb = (ServiceMetadataBehavior)host.Description.Behaviors.Where(t => t is ServiceMetadataBehavior).FirstOrDefault();
			if (smb == null)
			{
				smb = new ServiceMetadataBehavior();
				host.Description.Behaviors.Add(smb);
			}

			smb.HttpGetEnabled = true;
			smb.HttpGetUrl = httpServerUri; //Nannte Tcp nur wegen Portfreigabe ist ein http handler!

			var debugBehavior = (ServiceDebugBehavior)host.Description.Behaviors.Where(t => t is ServiceDebugBehavior).FirstOrDefault();
			if (debugBehavior == null)
			{
				debugBehavior = new ServiceDebugBehavior();
				host.Description.Behaviors.Add(debugBehavior);
			}
			// Faults sent to clients carry no server exception details.
			debugBehavior.IncludeExceptionDetailInFaults = false;
			// The host is not kept in a field, so nothing in this class closes it later.
			host.Open();
		}

		/// <summary>
		/// Zeigt vorhandene Plugins zur manuellen Aktivierung/Deaktivierung.
		/// </summary>
		/// <param name="showActivationOptions">Wenn True, können die Ladeeigenschaften geändert werden.</param>
		/// <returns>Das resultat des Windows.</returns>
		public bool? ShowAddInManager(bool showActivationOptions)
		{
			// The derived class decides whether a UI exists; null means none.
			var win = GetAddInManagerWindow();
			if (win == null)
				throw new NotSupportedException("Eine Grafische Oberfläche ist nicht vorgesehen.");

			win.AddInPath = AddInPath;
			// In Client mode both lists are fetched from the server at this point.
			win.AvailableAddIns = AvailableAddIns;
			win.ActivatedAddIns = LoadedAddIns;
			win.ShowActivationOptions = showActivationOptions;
			win.AddInContext = this;
		    var res = win.ShowDialog();

            // The dialog result is passed through unchanged, null included.
            if (res != null)
				return res.Value;
		    return res;
		}

		/// <summary>
		/// AddInStore.Update refreshes the pipeline segment cache under AddInPath. InitAddInHost
		/// calls it before the add-in caches.
		/// </summary>
		public string[] Update()
		{
			// hat das AddInVerzeichnis pipeline Modelle die eine anpassung brauchen?
			var warnings = AddInStore.Update(AddInPath);
			foreach (var message in warnings)
				logger.DebugFormat("Update Warnings: {0}", message);

            return warnings;
		}

		#endregion

		#region Methods

		/// <summary>
		/// The activation type comes from the descriptor unless the token overrides it. AppDomain
		/// activation uses either the security level or a given AddInEnvironment; any other type
		/// starts an external AddInProcess. The outer finally raises AddInActivated after init even
		/// when activation failed or returned null, then runs CheckProcesses.
		/// </summary>
		internal object Create(LocalAddInToken tok, AddInActivationDescriptor descriptor)
		{
			try
			{
				var token = LocalAddInToken.AddInTokenFinder.GetToken(tok);
                var activationType = descriptor.ActivationType;
			    if (tok.ActivationType.HasValue)
			        activationType = tok.ActivationType.Value;
				object theAddInEntryPoint = null;
                if (activationType == AddInActivationType.AppDomain)
				{
					if (descriptor.ActivationEnvironment == null)
					{
						// The host-view type is only known at run time, so the generic
						// AddInToken.Activate<T> overload is chosen by its parameter types and
						// closed with MakeGenericMethod.
						var activateMethod = typeof(AddInToken).GetMethod("Activate", new Type[] { typeof(AddInSecurityLevel) });
						var hostViewType = GetTokenType(tok);
						if(hostViewType ==  null)
							return null;

						theAddInEntryPoint = activateMethod.MakeGenericMethod(hostViewType).Invoke(token, new object[] { descriptor.SecurityLevel });
						// The per-type handler sees the entry point before it is recorded in
						// _loadedAddIns.
						if (_activateAddinsHandler.TryGetValue(hostViewType, out var eh))
							eh(this, new AddInEventArgs(theAddInEntryPoint));
                        // A token can be activated more than once, so entry points are appended to
                        // one list per token.
                        if(!_loadedAddIns.ContainsKey(tok))
                            _loadedAddIns.Add(tok, new List<object>());
						_loadedAddIns[tok].Add(theAddInEntryPoint);
					}
					else
					{
						// Uses the AddInEnvironment overload, which places the add-in into an
						// existing environment.
						var activateMethod = typeof(AddInToken).GetMethod("Activate", new Type[] { typeof(AddInEnvironment) });
						var hostViewType = GetTokenType(tok);
						if(hostViewType ==  null)
							return null;
						theAddInEntryPoint = activateMethod.MakeGenericMethod(hostViewType).Invoke(token, new object[] { descriptor.ActivationEnvironment });
						if (_activateAddinsHandler.TryGetValue(hostViewType, out var eh))
							eh(this, new AddInEventArgs(theAddInEntryPoint));
                        if (!_loadedAddIns.ContainsKey(tok))
                            _loadedAddIns.Add(tok, new List<object>());
                        _loadedAddIns[tok].Add(theAddInEntryPoint);
					}
				}
				else
				{
					var platform = Platform.AnyCpu;
					// The first "ProcessPlatform" attribute in any segment selects the bitness,
					// parsed without regard to case. Example: "x86" selects Platform.X86, while an
					// unparsable value falls back to AnyCpu.
					if (token.QualificationData.SelectMany(x => x.Value).Any(x => x.Key == "ProcessPlatform"))
					{
						if (!Enum.TryParse(token.QualificationData.SelectMany(x => x.Value).First(x => x.Key == "ProcessPlatform").Value, true, out platform))
							platform = Platform.AnyCpu;
					}

					var createdProcess = new AddInProcess(platform);

			        try
			        {
			            createdProcess.Start();
			            // The process is tracked before activation, so CheckProcesses can find it
			            // even if activation fails.
			            _startetProcesses.Add(createdProcess.ProcessId);
			            if (!_startetProcessesData.ContainsKey(createdProcess.ProcessId))
			                _startetProcessesData.Add(createdProcess.ProcessId, createdProcess.ProcessId);
			            // The process priority comes from settings.
			            Process.GetProcessById(createdProcess.ProcessId).PriorityClass = Settings.Default.AddInProcessPriority;

			            var activateMethod = typeof(AddInToken).GetMethod("Activate", new Type[] {typeof(AddInProcess), typeof(AddInSecurityLevel)});
			            var hostViewType = GetTokenType(tok);
						// Returning here still runs the finally below, which nulls the entry and
						// shuts the process down because no entry point exists.
						if(hostViewType ==  null)
							return null;

						theAddInEntryPoint = activateMethod.MakeGenericMethod(hostViewType).Invoke(token,new object[] {createdProcess, descriptor.SecurityLevel});
			            if (_activateAddinsHandler.TryGetValue(hostViewType, out var eh))
			                eh(this, new AddInEventArgs(theAddInEntryPoint));
			            if (!_loadedAddIns.ContainsKey(tok))
			                _loadedAddIns.Add(tok, new List<object>());
			            _loadedAddIns[tok].Add(theAddInEntryPoint);
			            // Replacing the placeholder ties the process id to the entry point, which
			            // Destroy later matches by reference.
			            _startetProcessesData[createdProcess.ProcessId] = theAddInEntryPoint;

			        }
			        catch (Exception e)
			        {
						logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Start des AddIns als Prozess. '{0}'", e, e.Flatten());
			            // Rethrows after logging, so the outer catch logs the exception a second
			            // time.
			            throw;
			        }
			        finally
			        {
						// The placeholder is still present when activation did not finish, so it
						// becomes null and CheckProcesses will kill the process if it still runs.
						if (Equals(_startetProcessesData[createdProcess.ProcessId], createdProcess.ProcessId))
							_startetProcessesData[createdProcess.ProcessId] = null;
				        // With no entry point, the process is shut down at once.
				        if (theAddInEntryPoint == null)
				        {
					        _startetProcessesData[createdProcess.ProcessId] = null;
							createdProcess.Shutdown();
						}
				        
			        }
				}

				return theAddInEntryPoint;
			}
			catch (Exception ex)
			{
				logger.Error("", ex);
				throw;
			}
			finally
			{
                // The event fires even when Create returns null or throws.
                if (_isInit == true)
                    AddInActivated?.Invoke(this, new AddInActivatedEventArgs(tok, descriptor));
                CheckProcesses();
			}
		}

		/// <summary>
		/// First, add-in processes whose entry is null are marked for killing. Second, the started
		/// bag is drained and only running processes are kept. Third, stopped ids that are still
		/// running are marked. Only processes named AddInProcess count, so an id reused by an
		/// unrelated program is left alone. Example: started {10, 11} with 11 exited and stopped
		/// {10}: list is [10], 10 is killed, and the bag ends empty.
		/// </summary>
		private void CheckProcesses()
		{
			var list = new List<int>();
			var removelist = new List<int>();
			// These entries are not removed from _startetProcessesData, so they are checked again
			// on later calls.
			foreach (var item in _startetProcessesData.Where(x => x.Value == null))
			{
				using (var prc = GetProcess(item.Key))
					if (prc.Instance != null && prc.Instance.HasExited == false && prc.Instance.ProcessName == "AddInProcess")
						removelist.Add(item.Key);
			}

		    while (_startetProcesses.TryTake(out int id))
		    {
                using (var prc = GetProcess(id))
                    if (prc.Instance != null && prc.Instance.HasExited == false && prc.Instance.ProcessName == "AddInProcess")
                        list.Add(id);
		    }

		    while (_stoppedProcesses.TryTake(out int id))
		    {
		        if (list.Contains(id))
		            removelist.Add(id);
		    }

		    // A process that vanished in the meantime is skipped and stays in list, so its id goes
		    // back into the bag.
		    foreach (var el in removelist)
			{
				using (var proc = GetProcess(el))
				{
					if (proc.Instance == null)
						continue;
					proc.Instance.Kill();
					list.Remove(el);
				}
			}

			// Refills the drained bag with the ids still running.
			foreach (var el in list)
				_startetProcesses.Add(el);
		}

        /// <summary>
        /// Scans all processes for the id. When none matches, or the lookup throws
        /// ArgumentException, the token's Instance is null. Disposing the token disposes the
        /// Process, if there is one.
        /// </summary>
        private static DisposableToken<Process> GetProcess(int processId)
		{
            try
            {
                return new DisposableToken<Process>(Process.GetProcesses().SingleOrDefault(x => x.Id == processId), null, x => x.Instance?.Dispose());
            }
            catch (ArgumentException)
            {
                return new DisposableToken<Process>(null, null, null);
            }
		}

        #region Destroys

        /// <summary>
        /// Collections are split and each element is destroyed on its own. For one entry point, the
        /// deactivation events fire first and the object is removed from _loadedAddIns. Then its
        /// controller is shut down on a separate thread, and if the add-in's process outlives the
        /// waits, it is killed. Every exception after the bookkeeping is swallowed.
        /// </summary>
        internal void Destroy(LocalAddInToken tok, object o)
		{
			Argument.IsNotNull(() => tok);

			if (o is IEnumerable)
			{
				// The copy is needed because the recursive calls remove items from the list being
				// iterated.
				foreach (var h in ((IEnumerable)o).Cast<object>().ToList())
					Destroy(tok, h);
				return;
			}

			// Collects every started process whose stored entry point is this exact object.
			var processIds = new List<int>();
            foreach (var entry in _startetProcessesData)
            {
	            if (entry.Value == o)
		            processIds.Add(entry.Key);
            }

			var hostViewType = GetTokenType(tok);
			RaiseDeactivateEvents(tok, o, hostViewType);

            // A token with no loaded objects stops here, after its deactivation events have
            // already fired.
            if (!_loadedAddIns.ContainsKey(tok))
                return;

			_loadedAddIns[tok].Remove(o);
			if (_loadedAddIns[tok].Count == 0)
			{
			    // The last entry point of the token is gone, so the token leaves _loadedAddIns and
			    // its AddInItem is moved to the end of the active list.
			    var activeAddIn = _activeAddins.FirstOrDefault(x => Equals(x.Token, tok));
			    if (activeAddIn != null)
			    {
			        _activeAddins.Remove(activeAddIn);
                    _activeAddins.Add(new AddInItem(activeAddIn.Token, activeAddIn.ActivationDescriptor, activeAddIn.BaseType)); //Beim nächsten Start aktivieren
			        _loadedAddIns.Remove(tok);
			    }
				
            }

			int? procId = null;
			DisposableToken<Process> process = null;

			// A null object has no controller to shut down.
			if (o == null)
				return;
			try
			{
				var controller = AddInController.GetAddInController(o);
				// A process with no AppDomain means the add-in runs out of process, so its process
				// is what may need killing.
				if (controller.AddInEnvironment != null && controller.AddInEnvironment.Process != null && controller.AppDomain == null)
				{
					procId = controller.AddInEnvironment.Process.ProcessId;
					process = GetProcess(procId.Value);
					// The add-in shares the host's own process, so that process must never be
					// closed or killed here.
					if (procId.Value == Process.GetCurrentProcess().Id)
					{
						process.Dispose();
						process = null;
					}

                    // Marked stopped so that CheckProcesses kills the process if it is still
                    // running.
                    _stoppedProcesses.Add(procId.Value);
				}

				foreach (int t in processIds)
				{
                    if (!_stoppedProcesses.Contains(t))
                        _stoppedProcesses.Add(t);
                    // Dropping the data entry keeps CheckProcesses' null scan from seeing this
                    // process again.
                    _startetProcessesData.Remove(t);
				}
				
				// Shutdown runs on its own thread so a hanging add-in cannot block Destroy longer
				// than the configured waits.
				var shutdownThread = new Thread(ControllerShutdown);
				shutdownThread.Start(controller);

				logger.DebugFormat("Addin: \"{0}\", Action: {1}, ShutdownWaitTime: {2}", controller.Token, "WaitForShutdown", Settings.Default.WaitControllerShutdownTimeout);
				try
				{
					// A negative or invalid timeout lands in the ArgumentOutOfRangeException
					// branch. The second sleep below is outside that try, so an invalid close
					// timeout ends the method through the outer catch.
					Thread.Sleep(Settings.Default.WaitControllerShutdownTimeout);
					// Returns early only if shutdown finished and no live process remains;
					// otherwise it waits again and kills the process.
					if (shutdownThread.ThreadState == System.Threading.ThreadState.Stopped)
					{
						if (process?.Instance == null || process.Instance.HasExited)
							return;
					}
				}
				catch (ArgumentOutOfRangeException ex)
				{
					logger.Error("Der Angegebene WaitFotShutdown timeout hat einen ungültigen wert.", ex);
				}
				catch (AggregateException ex)
				{
					logger.ErrorFormat("Fehler bei der Verarbeitung des Tasks");
					foreach (Exception exc in ex.InnerExceptions)
					{
						logger.Error(exc.Message, exc);
					}
				}
				catch (Exception ex)
				{
					logger.Error("", ex);
				}

				Thread.Sleep(Settings.Default.WaitProcessCloseTimeout);

				try
				{
					// Only a still-running external process is killed; the host's own process was
					// set aside earlier.
					if (process != null && process.Instance != null && process.Instance.HasExited == false)
						KillProcess(controller, process, procId.Value);
				}
				catch (Exception)
				{

				}


				try
				{
					// A shutdown thread still blocked after both waits is aborted;
					// ControllerShutdown swallows the ThreadAbortException.
					shutdownThread.Abort();
				}
				catch (Exception ex)
				{
					logger.Error("Fehler beim Beenden des Shutdown Prozesses", ex);
				}

				CheckProcesses();
			}
			catch (Exception)
			{
			}
			finally
			{
				// Disposes the process token on every exit path, including the early return.
				process?.Dispose();
			}
		}

		/// <summary>
		/// Close only releases this Process object's handle and does not end the process. That is
		/// why the process is looked up again by id and killed if it is still found.
		/// </summary>
		private static void KillProcess(AddInController controller, DisposableToken<Process> process, int processId)
		{
			try
			{
				logger.DebugFormat("Addin: \"{0}\", Problem: Not Regular Shutdown", controller.Token);
			    logger.DebugFormat("Addin: \"{0}\", ProcessId: \"{1}\", Exited: \"{2}\", Action: {3}, ExitWaitTime: {4}", controller.Token, process.Instance.Id, process.Instance.HasExited, "CloseProcess", Settings.Default.WaitProcessCloseTimeout);
				process.Instance.Close();
			    try
			    {
                    // After Close, these checks can throw InvalidOperationException. The exception
                    // is ignored and the method moves on to the kill step.
                    if (process.Instance.HasExited || process.Instance.WaitForExit(Settings.Default.WaitProcessCloseTimeout))
			        {
			            process.Dispose();
			            return;
                    }
                }
			    catch (InvalidOperationException)
			    {
			    }

                process.Dispose();
				// Reassigns the parameter, so the finally disposes this fresh token; the caller's
				// token is disposed by Destroy.
				process = GetProcess(processId);
				if (process.Instance != null)
				{

					logger.DebugFormat("Addin: \"{0}\", ProcessId: \"{1}\", Exited: \"{2}\", Action: {3}", controller.Token, process.Instance.Id, process.Instance.HasExited, "KillProcess");
					process.Instance.Kill();
					logger.DebugFormat("Addin: \"{0}\", ProcessId: \"{1}\", Exited: \"{2}\", Action: {3}", controller.Token, process.Instance.Id, process.Instance.HasExited, "ProcessKilled");
					// Kill does not wait for the process to end, so HasExited can still be false
					// here; that case is only logged as an error.
					if (process.Instance.HasExited == false)
					{
						logger.ErrorFormat("Addin: \"{0}\", ProcessId: \"{1}\", Exited: \"{2}\", Problem: {3}", controller.Token, process.Instance.Id, process.Instance.HasExited, "Process Killed Error");
					}
					else
						logger.DebugFormat("Addin: \"{0}\", ProcessId: \"{1}\", Exited: \"{2}\"", controller.Token, process.Instance.Id, process.Instance.HasExited);
					process.Instance.Dispose();
				}
			}
			catch (Exception e)
			{
				logger.Error("Fehler beim Laden des AddIn Process und beenden dieses.", e);
			}
			finally
			{
				process.Dispose();
			}
		}

		private void RaiseDeactivateEvents(LocalAddInToken tok, object o, Type hostViewType)
		{
			// The per-type handler runs only if the token's type is still registered; the public
			// event runs only after init.
			if (hostViewType != null && _deactivateAddinsHandler.TryGetValue(hostViewType, out EventHandler<AddInEventArgs> eh))
				eh(this, new AddInEventArgs(o));
			if (_isInit == true)
				AddInDeactivated?.Invoke(this, new AddInDeactivatedEventArgs(tok));
		}

		/// <summary>
		/// Thread entry point for Destroy. Any exception is logged rather than thrown on the worker
		/// thread, and an abort from Destroy is swallowed.
		/// </summary>
		private static void ControllerShutdown(object obj)
		{
			Argument.IsNotNull(() => obj);
			try
			{
				if (obj is AddInController econtroller)
				{
					logger.DebugFormat("Addin: \"{0}\", Action: IsShutdown", econtroller.Token);
					econtroller.Shutdown();
					logger.DebugFormat("AddIn: \"{0}\" Action: HasShutdown", econtroller.Token);
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception e)
			{
				logger.Error(e.Message, e);
			}
		}

		#endregion

		/// <summary>
		///     Registriert die Typen zur view methode registrieren.
		/// </summary>
		/// <typeparam name="T">Die View Typen der Klasse.</typeparam>
		/// <param name="autoActivate">Wenn True, wird das erste AddIn des Typen Aktiviert. Default False.</param>
		/// <param name="onActivate">Activiert bei start eines Addin.</param>
		/// <param name="onDeactivate">Deaktiviert bei beenden eines AddIns.</param>
		public void RegisterAddInTypes<T>(bool autoActivate, EventHandler<AddInEventArgs> onActivate, EventHandler<AddInEventArgs> onDeactivate)
        {
            // Generic shortcut that passes typeof(T) as the host-view type.
            var hostViewType = typeof(T);
		    RegisterAddInTypes(hostViewType,  autoActivate, onActivate, onDeactivate);
        }

		/// <summary>
		/// Registriert die Typen zur view methode registrieren.
		/// </summary>
		/// <param name="hostViewOfAddIn">Der Interface Typ welcher gesucht werden soll.</param>
		/// <param name="autoActivate">Wenn True, wird das erste AddIn des Typen aktiviert. Default False.</param>
		/// <param name="onActivate">Activiert bei start eines Addin.</param>
		/// <param name="onDeactivate">Deaktiviert bei beenden eines AddIns.</param>
		[SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Resharper")]
		public void RegisterAddInTypes(Type hostViewOfAddIn, bool autoActivate, EventHandler<AddInEventArgs> onActivate, EventHandler<AddInEventArgs> onDeactivate)
        {
            // Registration is refused in Client mode because clients keep no local store.
            if (RunMode == AddInHostRunMode.Client)
                throw new NotSupportedException("Beim Client RunMode können Typen nicht Registriert werden.");

            // Registering a type again is ignored, keeping its first handlers and tokens.
            if (_availableTypedAddins.ContainsKey(hostViewOfAddIn))
                return;

            // Dictionary.Add on the handler maps is reached only for new types, so it does not
            // throw on duplicates.
            if (onActivate != null)
			    _activateAddinsHandler.Add(hostViewOfAddIn, onActivate);
		    if (onDeactivate != null)
			    _deactivateAddinsHandler.Add(hostViewOfAddIn, onDeactivate);
			_availableTypedAddins.Add(hostViewOfAddIn, new List<LocalAddInToken>());
			// Searches the pipeline root and its AddIns subfolder for add-ins matching this host
			// view.
			foreach (var item in AddInStore.FindAddIns(hostViewOfAddIn, AddInPath, Path.Combine(AddInPath, "AddIns")))
			{
                var t = LocalAddInToken.AddInTokenFinder.GetLocalToken(item, hostViewOfAddIn);
                _availableAddIns.Add(t);
			    _availableTypedAddins[hostViewOfAddIn].Add(t);
                // With autoActivate, each found token that has no AddInItem yet is passed to
                // ActivateAddin with the default descriptor from settings, not only the first one.
                if(autoActivate && _activeAddins.All(x => !Equals(x.Token, t)))
					ActivateAddin(t, hostViewOfAddIn);
            }
		}

		/// <summary>
		/// Entregistriert dem Typen.
		/// </summary>
		/// <param name="type">Der zu entfernende Typ.</param>
		[SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Resharper")]
		public void UnregisterAddInType(Type type)
		{
            // Unregistering is also refused in Client mode, matching registration.
            if (RunMode == AddInHostRunMode.Client)
                throw new NotSupportedException("Beim Client RunMode können Typen nicht Unregistriert werden.");

			_activateAddinsHandler.Remove(type);
			_deactivateAddinsHandler.Remove(type);
		    // The indexer throws KeyNotFoundException for a type that was never registered.
		    foreach (var t in _availableTypedAddins[type])
		    {
		        LocalAddInToken.AddInTokenFinder.RemoveLocalToken(t);
				_availableAddIns.Remove(t);
		    }

		    // Loaded entry points and the persisted active list are not touched here, only the
		    // registration lists.
		    _availableTypedAddins.Remove(type);
		}

		/// <summary>
		/// Fährt den Host herunter.
		/// </summary>
		public void Shutdown()
		{
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<AddInItem> ActiveAddInsOfType<T>()
        {
            // Compares BaseType exactly, so a derived or interface type does not match. The result
            // is a lazy view over the live list.
            return _activeAddins.Where(x => x.BaseType == typeof(T));
        }

		/// <summary>
		/// Raised from Create's finally after init, including for failed or null activations.
		/// </summary>
		public event EventHandler<AddInActivatedEventArgs> AddInActivated;

		public event EventHandler<AddInDeactivatedEventArgs> AddInDeactivated;

		/// <summary>
		/// Example: two requests for process 42 within ten minutes of each other return the same
		/// text, even if the process's memory has changed in between.
		/// </summary>
		public string FetchProcessInformation(int processId)
		{
			return _processInforCache.GetFromCacheOrFetch(processId, () => DumpProcessInfo(processId));
		}

		private string DumpProcessInfo(int processId)
		{
			// The exception service comes from Catel's dependency resolver for this object.
			var resolver = this.GetDependencyResolver();
			var exceptionService = resolver.Resolve<IExceptionService>();

			var sb = new StringBuilder();
			try
			{
				// GetProcessById throws for an id with no running process; the catch below then
				// appends an error line instead.
				using (var process = Process.GetProcessById(processId))
				{
					// Each property is read through the exception service, so one that throws does
					// not stop the report. AppendLine still runs, so an empty line can appear in
					// its place.
					exceptionService.Process(() => sb.AppendFormat("PagedMemorySize64: {0}", process.PagedMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("NonpagedSystemMemorySize64: {0}", process.NonpagedSystemMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("WorkingSet64: {0}", process.WorkingSet64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("VirtualMemorySize64: {0}", process.VirtualMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PeakWorkingSet64: {0}", process.PeakWorkingSet64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PeakPagedMemorySize64: {0}", process.PeakPagedMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PeakVirtualMemorySize64: {0}", process.PeakVirtualMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PagedSystemMemorySize64: {0}", process.PagedSystemMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PrivateMemorySize64: {0}", process.PrivateMemorySize64.FormatBytes()));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("HandleCount: {0}", process.HandleCount));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PriorityClass: {0}", process.PriorityClass));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("HasExited: {0}", process.HasExited));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("StartTime: {0}", process.StartTime));
					sb.AppendLine();
					// ExitTime throws for a process that is still running; the exception service
					// handles it like any other failing property.
					exceptionService.Process(() => sb.AppendFormat("ExitTime: {0}", process.ExitTime));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("SessionId: {0}", process.SessionId));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("PrivilegedProcessorTime: {0}", process.PrivilegedProcessorTime));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("UserProcessorTime: {0}", process.UserProcessorTime));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("TotalProcessorTime: {0}", process.TotalProcessorTime));
					sb.AppendLine();
					exceptionService.Process(() => sb.AppendFormat("Responding: {0}", process.Responding));
					sb.AppendLine();
				}
			}
			catch (Exception e)
			{
				sb.AppendFormat("Fehler beim Abruf der Process Daten: '{0}'", e.Flatten());
				sb.AppendLine();
			}

			// Ends every report with a blank line, on success or failure.
			sb.AppendLine();

			return sb.ToString();
		}

		/// <summary>
		/// The derived class supplies the manager window. Returning null makes ShowAddInManager
		/// throw NotSupportedException.
		/// </summary>
		protected abstract IAddInManager<TAbl> GetAddInManagerWindow();

		#endregion
	}
}
