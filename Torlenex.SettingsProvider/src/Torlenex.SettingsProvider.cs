/*
 * Routes settings reads and writes to one of three back ends, chosen by static configuration. In
 * worker mode it uses a local ISettingStore; otherwise it uses a WCF client channel over HTTP in
 * desktop mode or over a named pipe in plugin mode. The worker process hosts this same class as
 * IIpcSettingsService on both transports, so remote client calls arrive at a worker-mode instance
 * that runs them against the store. An initializer must run before instances are created, because
 * the constructor reads the static mode, server, port and endpoint. Reads seed missing stored
 * values with the supplied default, and remote failures are logged while the caller's defaults are
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Web;
using Catel.IoC;
using Torlenex.SettingsProvider.Config;
using global::Common.Logging;

namespace Torlenex.SettingsProvider
{
	/// <summary>
	/// One instance serves every request. WCF requires Single instance mode when a ready-made
	/// object is handed to ServiceHost, which InitilizeServerEnviroment does.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class SettingsManager : IIpcSettingsService, IDisposable
	{
		/// <summary>
		/// Registers DatabaseSettingStore only when no ISettingStore is registered yet, so a host
		/// that registers its own store beforehand keeps it.
		/// </summary>
		static SettingsManager()
		{
			InitAppDomain();

			AppDomain.CurrentDomain.GetServiceLocator().RegisterTypeIfNotYetRegistered<ISettingStore, DatabaseSettingStore>();
		}

		/// <summary>
		/// Binds the instance to a back end according to _context at construction. Later changes to
		/// the static configuration do not affect instances that already exist.
		/// </summary>
		public SettingsManager()
		{
			string hostName = Dns.GetHostName();
			// _server overrides the machine name. InitilizeServerEnviroment may set it to null,
			// and in that case the local DNS name is kept.
			if (!string.IsNullOrEmpty(_server))
			{
				hostName = _server;
			}
			switch (_context)
			{
				case ExecutionContext.Worker:
					IServiceLocator locator = this.GetServiceLocator();
					_store = locator.ResolveType<ISettingStore>();
					break;

				case ExecutionContext.Desktop:
				{
					WebHttpBinding binding = new WebHttpBinding();
					binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
					binding.MaxReceivedMessageSize = Int32.MaxValue;
					EndpointAddress address = new EndpointAddress(new Uri($"{binding.Scheme}://{hostName}:{_port}/{_endpoint}"),
																  EndpointIdentity.CreateDnsIdentity("VMService"));
					ChannelFactory<IIpcSettingsService> factory = new ChannelFactory<IIpcSettingsService>(binding, address);
					X509Certificate2 clientCert = GetCertificate();
					// The web HTTP behavior lets this client channel call the endpoint exposed by
					// the WebServiceHost.
					factory.Endpoint.EndpointBehaviors.Add(new WebHttpBehavior());
					if (factory.Credentials == null)
					{
						_service = factory.CreateChannel();
					}
					if (factory.Credentials != null)
					{
						factory.Credentials.ClientCertificate.Certificate = clientCert;
						factory.Credentials.ServiceCertificate.DefaultCertificate = clientCert;
						factory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
					}
					_service = factory.CreateChannel();
					break;
				}
				case ExecutionContext.Plugin:
				{
					NetNamedPipeBinding binding = new NetNamedPipeBinding(PipeTransportSecurity);
					binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
					binding.MaxReceivedMessageSize = Int32.MaxValue;
					EndpointAddress address = new EndpointAddress(new Uri($"{binding.Scheme}://localhost/QuareZo/{_endpoint}"),
																  EndpointIdentity.CreateDnsIdentity("VMService"));
					ChannelFactory<IIpcSettingsService> factory = new ChannelFactory<IIpcSettingsService>(binding, address);
					X509Certificate2 clientCert = GetCertificate();
					if (factory.Credentials == null)
					{
						_service = factory.CreateChannel();
					}
					if (factory.Credentials != null)
					{
						factory.Credentials.ClientCertificate.Certificate = clientCert;
						factory.Credentials.ServiceCertificate.DefaultCertificate = clientCert;
						factory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
					}
					_service = factory.CreateChannel();
					break;
				}
			}
		}

		/// <summary>
		/// Stored records are keyed by this name. For calls arriving over WCF, it is the serving
		/// process's name, not the caller's.
		/// </summary>
		private static string ApplicationName
		{
			get
			{
				return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
			}
		}

		/// <summary>
		/// Failures while releasing the channel are logged, not thrown. Both back ends are then
		/// cleared, so the instance must not be used afterwards.
		/// </summary>
		public void Dispose()
		{
			try
			{
				_service?.Dispose();
			}
			catch (Exception ex)
			{
				logger.Error("", ex);
			}
			_store = null;
			_service = null;
		}

		/// <summary>
		/// Reads a single value. In worker mode the host is the local DNS name only for
		/// host-specific settings that are not application-scoped, so application settings are
		/// shared across machines. A missing value with a non-null default is stored and returned.
		/// With a null default, the store's null is returned as is.
		/// </summary>
		public byte[] GetSettingBinary(string section,
									   byte scope,
									   bool isHostSpecifiec,
									   string name,
									   string description,
									   byte[] defaultValue,
									   Version version)
		{
			string host;
			switch (_context)
			{
				case ExecutionContext.Worker:
					host = null;
					if (isHostSpecifiec && scope != (byte)SettingScope.Application)
					{
						host = Dns.GetHostName();
					}
					byte[] temp = _store.GetSettingBinary(ApplicationName, section, scope, name, host, null, null, version);
					if (temp == null && defaultValue != null)
					{
						_store.SetSetting(ApplicationName, section, scope, name, host, null, null, description, defaultValue, version);
						temp = defaultValue;
					}
					return temp;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					// Remote calls forward the arguments unchanged, so the serving worker resolves
					// host-specific keys with its own host name. An unreachable endpoint is logged
					// only when its inner exception is a WebException, while other failures are
					// always logged. Either way, control falls through to return defaultValue.
					try
					{
						return _service.GetSettingBinary(section, scope, isHostSpecifiec, name, description, defaultValue, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
			return defaultValue;
		}

		/// <summary>
		/// Batch read. In worker mode, each request object has its Data replaced in place by the
		/// stored value or by its seeded default. Only objects ending with non-null Data are
		/// returned. For example, A stored, B missing with a default and C missing without one
		/// returns A and B, so callers must match results by key rather than by position.
		/// </summary>
		public BinarySettingsObject[] GetSettingsBinary(string section, BinarySettingsObject[] data, Version version)
		{
			List<BinarySettingsObject> buffer;
			switch (_context)
			{
				case ExecutionContext.Worker:
					logger.DebugFormat("Binär serialisierte Einstellungen für Section: {0} abgerufen.", section);

					buffer = new List<BinarySettingsObject>();
					for (int i = 0; i < data.Length; i++)
					{
						BinarySettingsObject setting = data[i];
						string host = null;
						if (setting.IsHostSpecific && setting.Scope != (byte)SettingScope.Application)
						{
							host = Dns.GetHostName();
						}
						byte[] temp = _store.GetSettingBinary(ApplicationName, section, setting.Scope, setting.Name, host, null, null, version);
						if (temp == null && setting.Data != null)
						{
							_store.SetSetting(ApplicationName, section, setting.Scope, setting.Name, host, null, null, setting.Description,
											  setting.Data, version);
							temp = setting.Data;
						}
						setting.Data = temp;
						if (setting.Data != null)
						{
							buffer.Add(setting);
						}
					}

					return buffer.ToArray();

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					// On remote failure, the request array comes back unchanged, so callers
					// receive their own defaults.
					try
					{
						return _service.GetSettingsBinary(section, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
			return data;
		}

		/// <summary>
		/// Follows the same flow as GetSettingsBinary, but for string-serialized data.
		/// </summary>
		public StringSettingsObject[] GetSettingsString(string section, StringSettingsObject[] data, Version version)
		{
			List<StringSettingsObject> list;
			switch (_context)
			{
				case ExecutionContext.Worker:
					logger.DebugFormat("String serialisierte Einstellungen für Section: {0} abgerufen.", section);
					list = new List<StringSettingsObject>();

					for (int i = 0; i < data.Length; i++)
					{
						StringSettingsObject setting = data[i];
						string host = null;
						if (setting.IsHostSpecific && setting.Scope != (byte)SettingScope.Application)
						{
							host = Dns.GetHostName();
						}
						string temp = _store.GetSettingString(ApplicationName, section, setting.Scope, setting.Name, host, null, null,
															  version);
						if (temp == null && setting.Data != null)
						{
							_store.SetSetting(ApplicationName, section, setting.Scope, setting.Name, host, null, null, setting.Description,
											  setting.Data, version);
							temp = setting.Data;
						}
						setting.Data = temp;
						if (setting.Data != null)
						{
							list.Add(setting);
						}
					}

					return list.ToArray();

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					try
					{
						return _service.GetSettingsString(section, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
			return data;
		}

		/// <summary>
		/// Follows the same flow as GetSettingBinary for one string value. Here the default and the
		/// version are optional.
		/// </summary>
		public string GetSettingString(string section,
									   byte scope,
									   bool isHostSpecifiec,
									   string name,
									   string description,
									   string defaultValue = null,
									   Version version = null)
		{
			string host;
			switch (_context)
			{
				case ExecutionContext.Worker:
					host = null;
					if (isHostSpecifiec && scope != (byte)SettingScope.Application)
					{
						host = Dns.GetHostName();
					}
					string temp = _store.GetSettingString(ApplicationName, section, scope, name, host, null, null, version);
					if (temp == null && defaultValue != null)
					{
						_store.SetSetting(ApplicationName, section, scope, name, host, null, null, description, defaultValue, version);
						temp = defaultValue;
					}
					return temp;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					try
					{
						return _service.GetSettingString(section, scope, isHostSpecifiec, name, description, defaultValue, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
			return defaultValue;
		}

		/// <summary>
		/// Writes unconditionally, including null data. The host rule is the same as in the read
		/// methods, so a value written here is found by them.
		/// </summary>
		public void SetSettingBinary(string section,
									 byte scope,
									 bool isHostSpecifiec,
									 string name,
									 string description,
									 byte[] data,
									 Version version)
		{
			switch (_context)
			{
				case ExecutionContext.Worker:
					string host = null;
					if (isHostSpecifiec && scope != (byte)SettingScope.Application)
					{
						host = Dns.GetHostName();
					}
					_store.SetSetting(ApplicationName, section, scope, name, host, null, null, description, data, version);
					break;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					// Remote write failures are logged and not rethrown, so the caller returns
					// normally.
					try
					{
						_service.SetSettingBinary(section, scope, isHostSpecifiec, name, description, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
		}

		/// <summary>
		/// Batch write. Each object is stored under its own scope and host flag, with the shared
		/// section and version.
		/// </summary>
		public void SetSettingsBinary(string section, BinarySettingsObject[] data, Version version)
		{
			switch (_context)
			{
				case ExecutionContext.Worker:
					logger.DebugFormat("Binär serialisierte Einstellungen für Section: {0} gespeichert.", section);

					foreach (BinarySettingsObject setting in data)
					{
						string host = null;
						if (setting.IsHostSpecific && setting.Scope != (byte)SettingScope.Application)
						{
							host = Dns.GetHostName();
						}
						_store.SetSetting(ApplicationName, section, setting.Scope, setting.Name, host, null, null, setting.Description,
										  setting.Data, version);
					}
					break;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					try
					{
						_service.SetSettingsBinary(section, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
		}

		/// <summary>
		/// Works as SetSettingsBinary does, but for string-serialized objects.
		/// </summary>
		public void SetSettingsString(string section, StringSettingsObject[] data, Version version)
		{
			switch (_context)
			{
				case ExecutionContext.Worker:
					logger.DebugFormat("String serialisierte Einstellungen für Section: {0} gespeichert.", section);

					foreach (StringSettingsObject setting in data)
					{
						string host = null;
						if (setting.IsHostSpecific && setting.Scope != (byte)SettingScope.Application)
						{
							host = Dns.GetHostName();
						}
						_store.SetSetting(ApplicationName, section, setting.Scope, setting.Name, host, null, null, setting.Description,
										  setting.Data, version);
					}
					break;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					try
					{
						_service.SetSettingsString(section, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
		}

		public void SetSettingString(string section,
									 byte scope,
									 bool isHostSpecifiec,
									 string name,
									 string description,
									 string data,
									 Version version)
		{
			switch (_context)
			{
				case ExecutionContext.Worker:
					string host = null;
					if (isHostSpecifiec && scope != (byte)SettingScope.Application)
					{
						host = Dns.GetHostName();
					}
					_store.SetSetting(ApplicationName, section, scope, name, host, null, null, description, data, version);
					break;

				case ExecutionContext.Desktop:
				case ExecutionContext.Plugin:
					try
					{
						_service.SetSettingString(section, scope, isHostSpecifiec, name, description, data, version);
					}
					catch (EndpointNotFoundException ex)
					{
						if (ex.InnerException is WebException)
						{
							logger.Warn("", ex);
							logger.Error("", ex.InnerException);
						}
					}
					catch (Exception exception)
					{
						logger.Error("", exception);
					}
					break;
			}
		}

		/// <summary>
		/// Adds the folder-based resolver to the current AppDomain. The AppDomain then consults it
		/// for any assembly its normal probing cannot find.
		/// </summary>
		internal static void InitAppDomain()
		{
			AppDomain.CurrentDomain.AssemblyResolve += LoadFromSameFolder;
		}

		/// <summary>
		/// Looks for the requested simple name plus ".dll", first beside this assembly and then one
		/// folder up. With this assembly in bin/plugins, a request for Foo checks
		/// bin/plugins/Foo.dll and then bin/plugins/../Foo.dll. It returns null when neither file
		/// exists, so other resolvers may try.
		/// </summary>
		private static Assembly LoadFromSameFolder(object sender,
												   ResolveEventArgs args)
		{
			string tempPath = null;
			string path = null;
			int level = 0;
			do
			{
				level++;
				// An empty tempPath marks the first pass. The loop ends after the second pass
				// whatever it finds, so it never climbs more than one level.
				tempPath = string.IsNullOrWhiteSpace(tempPath) ? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) : Path.Combine(tempPath, "..");
				path = Path.Combine(tempPath, new AssemblyName(args.Name).Name + ".dll");
			}
			while (level != 2 && !File.Exists(path));
			if (!File.Exists(path))
			{
				return null;
			}
			return Assembly.LoadFrom(path);
		}

		/// <summary>
		/// Loads the certificate-holding assembly through the same two-folder search and reads its
		/// embedded PFX resource. It returns null when that assembly is not found, and callers then
		/// assign a null certificate. It throws NotSupportedException when the assembly lacks the
		/// resource.
		/// </summary>
		private static X509Certificate2 GetCertificate()
		{
			byte[] certificate;

			Assembly certificateAssembly = LoadFromSameFolder(null, new ResolveEventArgs(CertificateFile));
			if (certificateAssembly == null)
			{
				return null;
			}

			using (Stream stream = certificateAssembly.GetManifestResourceStream(Certificate))
			{
				if (stream == null)
				{
					throw new NotSupportedException(String.Format("", Certificate));
				}

				certificate = new byte[stream.Length];
				stream.Read(certificate, 0, (int)stream.Length);
			}
			return new X509Certificate2(certificate, CertificateKey);
		}

		/// <summary>
		/// Selects the back end used by every instance in the AppDomain.
		/// </summary>
		private enum ExecutionContext
		{
			Desktop,
			Worker,
			Plugin
		}

		/// <summary>
		/// Chooses the transport for one hosted endpoint in InitService.
		/// </summary>
		private enum WcfBindingArt
		{
			WebHttp,
			NetNamedPipe
		}

		private const string Certificate = @"Torlenex.Core.Certs.VMServiceCert.pfx";
		private const string CertificateKey = "<certificate-password>";
		private const string CertificateFile = "Torlenex.Core";
		private const NetNamedPipeSecurityMode PipeTransportSecurity = NetNamedPipeSecurityMode.None;
		private static readonly ILog logger = LogManager.GetLogger(typeof(SettingsManager));
		/// <summary>
		/// Stays Plugin until an initializer runs, so a process that calls neither talks to a local
		/// named-pipe host.
		/// </summary>
		private static ExecutionContext _context = ExecutionContext.Plugin;
		/// <summary>
		/// Set by the first initializer. After that, server setup is refused, and client setup is
		/// repeated only while in desktop mode.
		/// </summary>
		private static bool _isInit;
		private static string _server = "localhost";
		private static string _endpoint = "IpcSettingsService";
		private static int _port;
		private IIpcSettingsService _service;
		private ISettingStore _store;

		/// <summary>
		/// Switches the AppDomain to worker mode and creates one shared instance that is exposed on
		/// two hosts for IIpcSettingsService: a named pipe on localhost and WebHttp on
		/// hostname:port. It returns null if any initializer has already run. The hosts are
		/// returned unopened, so opening and closing them is left to the caller.
		/// </summary>
		public static ServiceHost[] InitilizeServerEnviroment(string hostname = null,
															  int port = 9658,
															  string endpoint = "IpcSettingsService")
		{
			if (_isInit)
			{
				return null;
			}
			// Must come before the constructor call below, so that the shared instance binds to
			// the store rather than to a client channel.
			_context = ExecutionContext.Worker;
			_server = hostname;
			_port = port;
			_endpoint = endpoint;
			_isInit = true;

			SettingsManager instance = new SettingsManager();
			ServiceHost[] settingsHosts =
			{
				InitService(hostname, port: null, endpointName: endpoint, art: WcfBindingArt.NetNamedPipe, contract: typeof(IIpcSettingsService),
							serviceOrInstanceType: instance),
				InitService(hostname, port: port, endpointName: endpoint, art: WcfBindingArt.WebHttp, contract: typeof(IIpcSettingsService),
							serviceOrInstanceType: instance)
			};

			return settingsHosts;
		}

		/// <summary>
		/// Builds, without opening, a host for one transport. A Type argument makes the host create
		/// service instances itself, while any other object is hosted as the singleton. WebHttp
		/// uses WebServiceHost, which applies the web HTTP behavior to its endpoints.
		/// </summary>
		private static ServiceHost InitService(string serverAdress,
											   int? port,
											   WcfBindingArt art,
											   string endpointName,
											   Type contract,
											   object serviceOrInstanceType)
		{
			if (string.IsNullOrWhiteSpace(serverAdress))
			{
				serverAdress = Dns.GetHostName();
			}

			Binding binding;

			switch (art)
			{
				case WcfBindingArt.WebHttp:
					binding = new WebHttpBinding {ReaderQuotas = {MaxStringContentLength = int.MaxValue}, MaxReceivedMessageSize = Int32.MaxValue};
					break;

				case WcfBindingArt.NetNamedPipe:
					binding = new NetNamedPipeBinding(PipeTransportSecurity)
					{
						ReaderQuotas = {MaxStringContentLength = int.MaxValue}, MaxReceivedMessageSize = Int32.MaxValue
					};
					// Named pipes are local only, so the address is forced to localhost and
					// prefixed with QuareZo/ to match the plugin client's address.
					serverAdress = "localhost";
					endpointName = $"QuareZo/{endpointName}";
					break;

				default:
					return null;
			}

			Uri uri;
			if (port != null)
			{
				uri = new Uri($"{binding.Scheme}://{serverAdress}:{port}/{endpointName}");
			}
			else
			{
				uri = new Uri($"{binding.Scheme}://{serverAdress}/{endpointName}");
			}

			ServiceHost host;
			if (serviceOrInstanceType is Type)
			{
				host = art == WcfBindingArt.WebHttp
						   ? new WebServiceHost((Type)serviceOrInstanceType, uri)
						   : new ServiceHost((Type)serviceOrInstanceType, uri);
			}
			else
			{
				host = art == WcfBindingArt.WebHttp
						   ? new WebServiceHost(serviceOrInstanceType, uri)
						   : new ServiceHost(serviceOrInstanceType, uri);
			}

			// Uses the same DNS endpoint identity that the clients in the constructor expect.
			host.AddServiceEndpoint(contract, binding, uri).Address = new EndpointAddress(uri, EndpointIdentity.CreateDnsIdentity("VMService"));

			// Reuses any credentials behavior already on the host description, or adds one, and
			// then sets the service certificate from GetCertificate, which may be null.
			ServiceCredentials serviceCredentials = host.Description.Behaviors.Find<ServiceCredentials>();
			if (serviceCredentials == null)
			{
				serviceCredentials = new ServiceCredentials();
				host.Description.Behaviors.Add(serviceCredentials);
			}

			X509Certificate2 hostCert = GetCertificate();

			serviceCredentials.ServiceCertificate.Certificate = hostCert;

			return host;
		}

		/// <summary>
		/// Switches to desktop mode, where new instances use the WebHttp client. It is ignored
		/// after InitilizeServerEnviroment, and repeated desktop calls overwrite server, port and
		/// endpoint for instances created afterwards.
		/// </summary>
		public static void InitilizeClient(string server = "localhost", int port = 9658, string endpoint = "IpcSettingsService")
		{
			if (_isInit && _context != ExecutionContext.Desktop)
			{
				return;
			}
			_context = ExecutionContext.Desktop;
			_server = server;
			_port = port;
			_endpoint = endpoint;
			_isInit = true;
		}
	}
}
