using System;
using System.Globalization;
using Common.Logging;
using Torlenex.Licensing.Core.Api;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Finds the licence server for a domain. A server counts as found when its status endpoint
	/// answers with success; FoundedServer is then its base address, otherwise null.
	/// </summary>
	public abstract class BaseLicenseService
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(BaseLicenseService));
		private string _domain;
		private bool _useSsl;

		public Uri FoundedServer { get; private set; }

		public bool IsOnline => FoundedServer != null;

		/// <summary>
		/// Looks for the licence server at the given host (and port), over https when useSsl is
		/// set. Returns whether one answered.
		/// </summary>
		public bool AutodiscoverServer(string domain, bool useSsl)
		{
			_domain = domain;
			_useSsl = useSsl;
			RefreshServers();
			return IsOnline;
		}

		public void RefreshServers()
		{
			if (string.IsNullOrWhiteSpace(_domain))
			{
				FoundedServer = null;
				return;
			}

			var server = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}://{1}/", _useSsl ? "https" : "http", _domain));
			try
			{
				new LicenseClient(new LicenseConfig { ApiBaseUrl = server.ToString() }).InitializeAsync().GetAwaiter().GetResult();
				FoundedServer = server;
			}
			catch (Exception e)
			{
				logger.WarnFormat(CultureInfo.CurrentCulture, "License Server {0} nicht erreichbar: {1}", server, e.Message);
				FoundedServer = null;
			}
		}
	}
}
