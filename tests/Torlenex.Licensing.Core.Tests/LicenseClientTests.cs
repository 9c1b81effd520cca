/*
 * Runs the licence client and the licence service against a port where nothing listens and against
 * a local HttpListener that answers 403 to every request. The tests check that configuration is
 * validated before any call, which API calls throw HttpRequestException and which return false on
 * a non-success status, that autodiscovery fails in both cases, and that the offline service
 * returns only the stored licences of the current customer that are not blocked. The test that
 * sets Credentials clears them again in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using Torlenex.Licensing.Core.Api;
using Torlenex.Licensing.Core.Data;
using Xunit;

namespace Torlenex.Licensing.Core.Tests
{
	/// <summary>
	/// The licence server is not rebuilt: it is either absent (a closed port on 127.0.0.1) or a
	/// tiny local listener that refuses every request.
	/// </summary>
	public class LicenseClientTests
	{
		/// <summary>
		/// Port 0 lets the operating system pick a free loopback port; the listener is stopped at
		/// once, so connections to that port are refused.
		/// </summary>
		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>Answers every request with 403 and records the last method.</summary>
		private sealed class RefusingServer : IDisposable
		{
			private readonly HttpListener _listener = new HttpListener();

			public RefusingServer()
			{
				Port = FreePort();
				_listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
				_listener.Start();
				// The accept loop runs on the thread pool. Once Dispose closes the listener,
				// GetContextAsync throws and the loop returns.
				Task.Run(async () =>
				{
					while (_listener.IsListening)
					{
						HttpListenerContext context;
						try { context = await _listener.GetContextAsync(); }
						catch (Exception) { return; }
						// The method is recorded before the response is closed, so it is in place
						// by the time the client sees the 403.
						LastMethod = context.Request.HttpMethod;
						context.Response.StatusCode = 403;
						context.Response.Close();
					}
				});
			}

			public int Port { get; }

			public string LastMethod { get; private set; }

			public void Dispose() => _listener.Close();
		}

		private static LicenseClient ClientFor(int port) => new LicenseClient(new LicenseConfig { ApiBaseUrl = "http://127.0.0.1:" + port + "/" });

		[Fact]
		public void Configuration_is_checked_before_any_call()
		{
			// A blank base URL fails in the constructor, while a client created without a
			// configuration fails only when InitializeAsync runs.
			Assert.Throws<ArgumentNullException>(() => new LicenseClient(new LicenseConfig { ApiBaseUrl = " " }));
			Assert.ThrowsAsync<ArgumentException>(() => new LicenseClient().InitializeAsync()).GetAwaiter().GetResult();
		}

		[Fact]
		public async Task Unreachable_server_throws_and_is_not_found_by_the_service()
		{
			var port = FreePort();

			// A refused connection comes out of InitializeAsync as HttpRequestException.
			await Assert.ThrowsAsync<HttpRequestException>(() => ClientFor(port).InitializeAsync());

			var service = LicenseService.GetService();
			// When nothing answers, AutodiscoverServer returns false and leaves IsOnline false and
			// FoundedServer null.
			Assert.False(service.AutodiscoverServer("127.0.0.1:" + port, false));
			Assert.False(service.IsOnline);
			Assert.Null(service.FoundedServer);
		}

		[Fact]
		public async Task Refusing_server_is_reported_as_the_code_says()
		{
			using (var server = new RefusingServer())
			{
				var client = ClientFor(server.Port);

				await Assert.ThrowsAsync<HttpRequestException>(() => client.InitializeAsync());
				// A failed initialisation leaves NodeId at Guid.Empty.
				Assert.Equal(Guid.Empty, client.NodeId);

				// non-success on the check is "false", on reads and validations an exception
				Assert.False(await client.Api.CustomerApi.CheckAsync(Guid.NewGuid()));
				await Assert.ThrowsAsync<HttpRequestException>(() => client.Api.LicenseApi.GetAsync(Guid.NewGuid()));
				await Assert.ThrowsAsync<HttpRequestException>(() => client.Api.LicenseApi.ValidateAsync(Guid.NewGuid(), new LicenseValidationRequest()));
				// ValidateAsync was the last call, so its request went out as POST.
				Assert.Equal("POST", server.LastMethod);

				Assert.False(LicenseService.GetService().AutodiscoverServer("127.0.0.1:" + server.Port, false));
			}
		}

		[Fact]
		public void Offline_service_returns_the_stored_unblocked_licences_of_the_customer()
		{
			var customer = Guid.NewGuid();
			// Builds the smallest licence XML with an id and a customer token, loads it, and sets
			// the blocked flag and a current revalidation time.
			LicenseData Stored(Guid token, bool blocked)
			{
				var xml = new XElement("License", new XElement("Id", Guid.NewGuid()), new XElement("Customer", new XElement("CustomerToken", token)));
				return new LicenseData(License.Load(xml.ToString())) { IsBlocked = blocked, LastRevalidation = DateTime.UtcNow };
			}

			var ok = Stored(customer, false);
			var directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			var service = LicenseService.GetService();
			// No server address is given; the licences come from the file store initialised on the
			// next line.
			service.AutodiscoverServer(null, false);
			service.InitializeStore<FileSystemLicenseStore>(directory);
			try
			{
				service.Credentials = new TokenCredentials(customer);
				// One expected licence, one of the same customer that is blocked, and one of
				// another customer; only the first may come back.
				new FileSystemLicenseStore(directory).StoreLicenses(ok, Stored(customer, true), Stored(Guid.NewGuid(), false));

				var licenses = service.GetAvailableLicenses();

				Assert.Equal(new[] { ok.LicenseId }, licenses.Select(x => x.Id));
			}
			finally
			{
				// Clears this customer from the service so that later callers do not inherit it.
				service.Credentials = null;
				Directory.Delete(directory, true);
			}
		}
	}
}
