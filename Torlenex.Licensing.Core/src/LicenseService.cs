/*
 * Keeps a local license cache in step with a remote license server and returns the licenses that
 * belong to the current customer token. GetService creates one shared instance, and its
 * constructor registers a file-system store. GetAvailableLicenses and GetProductLicenses read
 * stored licenses and revalidate those that are due under a per-license lock, calling
 * ReValidateLicense. They then write the merged set back and keep non-fatal failures in
 * LastException. The _transaction field is shared, so a call made inside another reuses the outer
 * transaction. Time comes from the license server when online, otherwise from NTP.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;

using Catel;
using Catel.IoC;

using Common.Logging;

using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Torlenex.Licensing.Core.Helper;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Server discovery, IsOnline, FoundedServer and RefreshServers come from the base class and
	/// decide whether any remote call is attempted.
	/// </summary>
	public sealed class LicenseService : BaseLicenseService
	{
		/// <summary>
		/// Base revalidation interval in seconds; a random jitter is added on top in
		/// GetRevalidationTime.
		/// </summary>
		private const int RegularLicenseRevalidateTime = 1200;
		private const int DevLicenseRevalidateTime = 120;
		private static readonly ILog logger = LogManager.GetLogger(typeof(LicenseService));

		/// <summary>
		/// Shared by every revalidation check to spread revalidation times, so calls on one
		/// instance draw from the same sequence.
		/// </summary>
		private readonly Random _random = new Random(DateTime.UtcNow.Millisecond);
		private LicenseCredentials _credentials;
		/// <summary>
		/// Non-null only while a transaction is open; the method that opened it is the only one
		/// that disposes and clears it.
		/// </summary>
		private DisposableToken<ITransactionLicenseStore> _transaction;

		/// <summary>
		/// Private so that GetService is the way to obtain an instance; the file-system store is
		/// registered before any other member runs.
		/// </summary>
		private LicenseService()
		{
			InitializeStore<FileSystemLicenseStore>();
		}

		/// <summary>
		/// Reads from and writes to the registered ILicenseStore whenever one resolves; the private
		/// field is used only when no store is registered.
		/// </summary>
		public LicenseCredentials Credentials
		{
			get
			{
				ILicenseStore store = this.GetDependencyResolver().TryResolve<ILicenseStore>();
				if (store == null)
				{
					return _credentials;
				}
				else
				{
					return store.StoredCredentials;
				}
			}

			set
			{
				ILicenseStore store = this.GetDependencyResolver().TryResolve<ILicenseStore>();
				if (store == null)
				{
					_credentials = value;
				}
				else
				{
					// The store keeps only the token form of the credentials, and a null value
					// clears them.
					store.StoredCredentials = value?.GetTokenCredentials();
				}
			}
		}

		/// <summary>
		/// Reset to null at the start of each license query and set when some licenses failed but
		/// the query could still return a result.
		/// </summary>
		public AggregateException LastException { get; private set; }

		/// <summary>
		/// Returns seconds: normally 1200 + Next(0,300), so 1200–1499; with the development marker
		/// file present it is 120 + Next(0,180), so 120–299. The file is checked on every call.
		/// </summary>
		private int GetRevalidationTime()
		{
			if (File.Exists(@"c:\VmLicenseDevelopment.txt"))
			{
				logger.InfoFormat(CultureInfo.CurrentCulture, "License Development Mode");
				return DevLicenseRevalidateTime + _random.Next(0, 180);
			}
			return RegularLicenseRevalidateTime + _random.Next(0, 300);
		}

		/// <summary>
		/// Registers a singleton on first use; the lock on the resolver keeps two threads from both
		/// constructing and registering an instance.
		/// </summary>
		public static LicenseService GetService()
		{
			IDependencyResolver resolver = DependencyResolverManager.Default.DefaultDependencyResolver;
			IServiceLocator locator = resolver.Resolve<IServiceLocator>();
			lock (resolver)
			{
				if (!locator.IsTypeRegisteredAsSingleton<LicenseService>())
				{
					locator.RegisterInstance<LicenseService>(new LicenseService());
				}
			}
			return resolver.Resolve<LicenseService>();
		}

		/// <summary>
		/// Builds the store through the Catel type factory, filling constructor arguments it is not
		/// given, and registers it as the ILicenseStore that every other member resolves; a null
		/// result leaves the current registration in place.
		/// </summary>
		public void InitializeStore<TStore>(params object[] parameter)
			where TStore : ILicenseStore
		{
			IServiceLocator locator = this.GetServiceLocator();
			TStore store = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TStore>(parameter);
			if (store != null)
			{
				locator.RegisterInstance<ILicenseStore>(store);
			}
		}

		/// <summary>
		/// Merges server licenses with stored ones, revalidates those that are due, persists the
		/// result and returns the unblocked licenses of the current customer. Without credentials
		/// it returns an empty array and contacts nothing.
		/// </summary>
		public License[] GetAvailableLicenses()
		{
			LastException = null;
			ILicenseStore licenseStore = this.GetDependencyResolver().Resolve<ILicenseStore>();
			Guid? customerToken = Credentials?.GetTokenCredentials().Token;
			if (!customerToken.HasValue)
			{
				return new License[] { };
			}

			bool transactionStarted = false;
			// Opens a transaction only if none is open, so a call made from GetProductLicenses
			// runs inside the caller's transaction.
			if (licenseStore is ITransactionLicenseStore readstore && _transaction == null)
			{
				_transaction = readstore.BeginnTransaction();
				transactionStarted = true;
			}

			try
			{

				// Returns an empty array when offline, so stored licenses are still processed and
				// returned without the server.
				LicenseContainer[] containers = GetLicenses();
				IList<LicenseData> remoteLicenses = new List<LicenseData>(containers.Select(x => new LicenseData(x)));
				IList<LicenseException> exceptions = new List<LicenseException>();
				foreach (LicenseData license in licenseStore.StoredLicenses)
				{
					try
					{
						LicenseData newLicense = license;
						// Revalidates when the interval has passed or the server's blocked flag
						// for the same id differs from the stored one, so a block or unblock is
						// picked up before the interval ends.
						if (ValidateLicenseRevalidationNeed(license) 
							|| remoteLicenses.Any(x => x.LicenseId == newLicense.LicenseId && x.IsBlocked != license.IsBlocked))
						{
							// If the lock cannot be taken, the stored copy is used as is for this
							// pass.
							using (ILicenseLock licenseLock = licenseStore.LockLicense(newLicense.LicenseId).GetAwaiter().GetResult())
							{
								if (licenseLock.LockCompleted)
								{
									newLicense = ReValidateLicense(license, licenseStore);
								}
							}
						}

						// The stored or revalidated entry replaces the server's copy so that
						// token, signature and revalidation time are kept.
						if (remoteLicenses.Any(x => x.LicenseId == newLicense.LicenseId))
						{
							remoteLicenses.Remove(remoteLicenses.First(x => x.LicenseId == newLicense.LicenseId));
						}
						// Licenses the server reported as not found or gone are dropped here and
						// are therefore not stored again.
						if (!newLicense.IsDeleted)
						{
							remoteLicenses.Add(newLicense);
						}

					}
					catch (LicenseException e)
					{
						// A failing license keeps its server copy in the result, if any, and the
						// error is recorded against it in the store.
						exceptions.Add(e);
						licenseStore.WriteLicenseErrors(license, e);
					}
				}

				// The whole merged list is written, so stored licenses missing from the server are
				// kept unless marked deleted.
				licenseStore.StoreLicenses(remoteLicenses.ToArray());

				// Errors become fatal only when the server returned nothing; otherwise they are
				// reported through LastException.
				if (!containers.Any() && exceptions.Any())
				{
					throw new AggregateException("Error with Licenses", exceptions.Cast<Exception>().ToArray());
				}

				if (exceptions.Any())
				{
					LastException = new AggregateException("Error with Licenses", exceptions.Cast<Exception>().ToArray());
				}
				return remoteLicenses.Where(x => !x.IsBlocked).Select(x => x.License).Where(x =>
				{
					Customer customer = x.Customer;
					// Alle lizenzen von andern kunden überspringen
					if (customer == null)
					{
						// customerToken always has a value here because of the early return, so
						// licenses without a customer are dropped.
						return !customerToken.HasValue;
					}
					else
					{
						Guid currentToken = customer.CustomerToken;
						if (!customerToken.HasValue)
						{
							return false;
						}
						else
						{
							return currentToken == customerToken.GetValueOrDefault();
						}
					}
				}).ToArray();
			}
			catch (Exception e)
			{
				logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Abruf", e);
				throw;
			}
			finally
			{
				// Only the call that opened the transaction closes it; nested calls leave it open
				// for their caller.
				if (transactionStarted)
				{
					_transaction?.Dispose();
					_transaction = null;
				}
			}
		}

		/// <summary>
		/// Prefers the license server's clock when a server is online; otherwise it asks NTP and
		/// wraps any failure in NoCorrectTimeException.
		/// </summary>
		internal async Task<DateTime> GetServerTime()
		{
			if (IsOnline)
			{
				return await Task.Run(() =>
				{
					using (ServiceClientWrapper<ILicenseServiceV1> wrapper = new ServiceClientWrapper<ILicenseServiceV1>(this.FoundedServer))
					{
						return wrapper.Instance.Instance.GetServerTime();
					}
				});
			}

			try
			{
				return await LicenseService.GetNetworkTime();
			}
			catch (Exception e)
			{
				throw new NoCorrectTimeException(string.Empty, e);
			}
		}

		/// <summary>
		/// Queries each NTP server in turn and returns the first time received; if every server
		/// fails, the last exception is rethrown.
		/// </summary>
		internal static Task<DateTime> GetNetworkTime(params string[] ntpServers)
		{
			return Task.Run(() =>
			{
				Exception lastException = null;
				// With no arguments, the four public pool servers are used.
				if (!ntpServers.Any())
				{
					ntpServers = new[]
					{
						"0.europe.pool.ntp.org",
						"1.europe.pool.ntp.org",
						"2.europe.pool.ntp.org",
						"3.europe.pool.ntp.org",
					};
				}

				foreach (var ntpServer in ntpServers)
				{
					try
					{
						var ntpData = new byte[48];
						ntpData[0] = 0x1B;

						var addresses = Dns.GetHostEntry(ntpServer).AddressList;
						// Only the first resolved address of each host is tried, with the standard
						// NTP port.
						var ipEndPoint = new IPEndPoint(addresses[0], 123);

						var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
						socket.Connect(ipEndPoint);
						// A 3-second receive timeout makes an unresponsive server throw, so the
						// loop moves on to the next one.
						socket.ReceiveTimeout = 3000;
						socket.Send(ntpData);
						socket.Receive(ntpData);
						socket.Close();
						// Reads the seconds and fraction fields at offsets 40 and 44; they arrive
						// big-endian and are swapped before use.
						ulong intPart = BitConverter.ToUInt32(ntpData, 40);
						ulong fractPart = BitConverter.ToUInt32(ntpData, 44);

						intPart = SwapEndianness(intPart);
						fractPart = SwapEndianness(fractPart);
						// The fraction is scaled by 1000/2^32: seconds 3,900,000,000 with fraction
						// 0x80000000 give 3,900,000,000,000 + 500 ms counted from 1900-01-01 UTC.
						var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);
						DateTime networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((long)milliseconds);

						return networkDateTime;
					}
					catch (Exception e)
					{
						lastException = e;
					}
				}
				// Reached only after every server failed, so lastException holds the last server's
				// error.
				throw lastException;
			});
		}

		/// <summary>
		/// Reverses the byte order of the low 32 bits: 0x11223344 becomes 0x44332211.
		/// </summary>
		private static uint SwapEndianness(ulong x)
		{
			return (uint)(((x & 0x000000ff) << 24) +
						   ((x & 0x0000ff00) << 8) +
						   ((x & 0x00ff0000) >> 8) +
						   ((x & 0xff000000) >> 24));
		}

		/// <summary>
		/// Revalidates only stored licenses of the given product and returns the unblocked ones
		/// matching the customer token; licenses of other products pass through unchanged so the
		/// full set can be stored again.
		/// </summary>
		public License[] GetProductLicenses(Guid productId)
		{
			Argument.IsNotEmpty(() => productId);
			LastException = null;

			Guid? customerToken = Credentials?.GetTokenCredentials().Token;
			if (!customerToken.HasValue)
			{
				return new License[] { };
			}

			ILicenseStore licenseStore = this.GetDependencyResolver().Resolve<ILicenseStore>();
			bool transactionStarted = false;
			if (licenseStore is ITransactionLicenseStore readstore && _transaction == null)
			{
				_transaction = readstore.BeginnTransaction();
				transactionStarted = true;
			}

			try
			{

				IList<LicenseData> newLicenses = new List<LicenseData>();
				IList<LicenseData> remoteLicenses = new List<LicenseData>();
				IList<LicenseException> exceptions = new List<LicenseException>();
				foreach (LicenseData license in licenseStore.StoredLicenses)
				{
					try
					{
						if (license.License?.Product == null || license.License.Product.ProductId != productId)
						{
							newLicenses.Add(license);
							continue;
						}

						LicenseData newLicense = license;
						// Besides the due interval, a blocked state that differs from an entry
						// with the same id already collected in this pass also forces
						// revalidation.
						if (ValidateLicenseRevalidationNeed(license) 
							|| newLicenses.Any(x => x.LicenseId == newLicense.LicenseId && x.IsBlocked != license.IsBlocked))
						{
							using (var licenseLock = licenseStore.LockLicense(newLicense.LicenseId).GetAwaiter().GetResult())
							{
								if (licenseLock.LockCompleted)
								{
									newLicense = ReValidateLicense(license, licenseStore);
								}
							}
						}

						remoteLicenses.Add(newLicense);
						newLicenses.Add(newLicense);
					}
					catch (LicenseException e)
					{
						exceptions.Add(e);
						licenseStore.WriteLicenseErrors(license, e);
					}
				}

				LicenseData[] retVal = newLicenses.ToArray();
				// When nothing for the product is stored yet but the server offers it,
				// GetAvailableLicenses runs inside the open transaction, stores the server
				// licenses, and this method starts again.
				if (!remoteLicenses.Any() && GetAvailableLicenses().Any(x => x.Product?.ProductId == productId))
				{
					return GetProductLicenses(productId);
				}
				licenseStore.StoreLicenses(retVal);

				// Throws only when nothing at all could be collected and errors occurred;
				// otherwise errors go to LastException.
				if (!remoteLicenses.Any() && !newLicenses.Any() && exceptions.Any())
				{
					throw new AggregateException("Error with Licenses", exceptions.Cast<Exception>().ToArray());
				}

				if (exceptions.Any())
				{
					LastException = new AggregateException("Error with Licenses", exceptions.Cast<Exception>().ToArray());
				}
				// All Lizenzen mit dem Gewünschten Token suchen
				return remoteLicenses.Where(x => !x.IsBlocked).Select(x => x.License).Where(x =>
				{
					// Search the Needed Product License and Customer License
					return x?.Customer.CustomerToken == customerToken.Value;
				}).ToArray();
			}
			finally
			{
				if (transactionStarted)
				{
					_transaction?.Dispose();
					_transaction = null;
				}
			}
		}

		/// <summary>
		/// A license never revalidated counts as revalidated at DateTime.MinValue and is always
		/// due. For example, revalidated at 10:00 with a drawn interval of 1350 seconds, it is due
		/// after 10:22:30 UTC.
		/// </summary>
		private bool ValidateLicenseRevalidationNeed(LicenseData license)
		{
			return (license.LastRevalidation ?? DateTime.MinValue).AddSeconds(this.GetRevalidationTime()) < DateTime.UtcNow;
		}

		/// <summary>
		/// The errors are read once into an array, but the stored licenses are only enumerated when
		/// the caller iterates the result.
		/// </summary>
		public IEnumerable<KeyValuePair<LicenseData, IEnumerable<string>>> GetLicenseMetaData()
		{
			ILicenseStore licenseStore = this.GetDependencyResolver().Resolve<ILicenseStore>();
			KeyValuePair<Guid, string>[] errors = licenseStore.GetLicenseErrors.ToArray();
			return licenseStore.StoredLicenses.Select(data => new KeyValuePair<LicenseData, IEnumerable<string>>(data, errors.Where(x => x.Key == data.LicenseId).Select(x => x.Value).ToArray()));
		}

		/// <summary>
		/// Refreshes one license from the server and updates the same object in place. It returns
		/// it unchanged when offline or on a communication error, marks it deleted on 404 or 410,
		/// and marks it blocked when the server reports a block.
		/// </summary>
		private LicenseData ReValidateLicense(LicenseData license, ILicenseStore licenseStore, string fixedToken = null)
		{
			Argument.IsNotNull(() => license);
			if (!IsOnline)
			{
				return license;
			}

			using (ServiceClientWrapper<ILicenseServiceV1> licenseService = new ServiceClientWrapper<ILicenseServiceV1>(FoundedServer))
			{
				LicenseContainer container;
				try
				{
					using (IDisposableToken<ILicenseServiceV1> service = licenseService.Instance)
					{
						container = service.Instance.GetLicense(license.LicenseId.ToString());
					}
				}
				catch (ProtocolException e)
				{
					// Only HTTP responses of 404 or 410 are turned into a deleted license; any
					// other protocol error is rethrown.
					HttpWebResponse resp = (e.InnerException as WebException)?.Response as HttpWebResponse;
					if (resp == null)
					{
						throw;
					}

					if (resp.StatusCode == HttpStatusCode.NotFound || resp.StatusCode == HttpStatusCode.Gone)
					{
						license.IsDeleted = true;
						return license;
					}
					else
					{
						throw;
					}
				}
				catch (CommunicationException e)
				{
					logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Abruf der Lizenz, Lizenz Server hat nen Fehler. Message:{0}", e, e.Flatten());
					// The server list is refreshed after a failure so the next call may reach
					// another server.
					this.RefreshServers();
					return license;
				}
				catch (Exception e)
				{
					logger.ErrorFormat(CultureInfo.CurrentCulture, "Unbekannter Fehler beim Abruf der Lizenz, Lizenz Server hat nen Fehler. Message:{0}", e, e.Flatten());
					this.RefreshServers();
					throw;
				}

				if (container.IsBlocked)
				{
					license.IsBlocked = container.IsBlocked;
					license.BlockingReason = container.BlockingReason;
					// Clearing LastRevalidation makes the blocked license count as due again on
					// the next query.
					license.LastRevalidation = null;
					return license;
				}

				// Request Vorbereitung
				// mit dem Token die eigene lizenz holen
				LicenseValidationRequest request = new LicenseValidationRequest();

				logger.DebugFormat(CultureInfo.InvariantCulture, "Check Needed Token Usage: UseFixedToken: {0}, UseIterativeToken: {1}, IterativeToken.HasValue: {2}",
					container.UseFixedToken, container.UseIterativeToken, license.Token.HasValue);
				// A fixed token takes precedence; an iterative token is sent only if the license
				// already holds one, read from the store.
				if (container.UseFixedToken)
				{
					logger.DebugFormat(CultureInfo.InvariantCulture, "Fixed Token is set: {0}", fixedToken);
					request.FixedToken = fixedToken;
				}
				else if (container.UseIterativeToken && license.Token != null)
				{
					logger.DebugFormat(CultureInfo.InvariantCulture, "Iterative Token is set: {0}", license.Token);
					request.IterativeToken = licenseStore.GetCurrentTokenAsync(license).ConfigureAwait(false).GetAwaiter().GetResult()?.ToString();
				}
				else
				{
					logger.DebugFormat(CultureInfo.InvariantCulture, "Check Needed Token Usage: UseFixedToken: {0}, UseIterativeToken: {1}, IterativeToken.HasValue: {2}",
						container.UseFixedToken, container.UseIterativeToken, license.Token.HasValue);
				}

				// Request an den Service
				LicenseValidationResponse response;
				using (IDisposableToken<ILicenseServiceV1> service = licenseService.Instance)
				{
					response = service.Instance.ValidateLicense(license.LicenseId.ToString(), request);
				}


				var expectedSerialNumber = default(string);

				// A response with an invalid signature aborts with an exception before any field
				// of the license is changed.
				if (!response.SignatureValid(expectedSerialNumber))
				{
					throw new LicenseCommunicationSignatureInvalidException();
				}

				license.License = response.License;
				// An empty iterative token removes the license's token; a new one is parsed and
				// stored so the next request can send it.
				if (string.IsNullOrWhiteSpace(response.IterativeToken))
				{
					logger.DebugFormat(CultureInfo.InvariantCulture, "Response with Empty Iterative Token: {0}", response.IterativeToken);
					license.Token = null;
				}
				else
				{
					logger.DebugFormat(CultureInfo.CurrentCulture, "Response with Iterative Token: {0}", response.IterativeToken);
					license.Token = Guid.Parse(response.IterativeToken);
					licenseStore.SetCurrentTokenAsync(license, license.Token).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				license.IsBlocked = response.IsBlocked;
				license.BlockingReason = response.BlockingReason;
				license.Signature = ByteArrayHelper.StringToByteArray(response.Signature);
				// Stamped with UTC time, matching the comparison in
				// ValidateLicenseRevalidationNeed.
				license.LastRevalidation = DateTime.UtcNow;
			}
			return license;
		}

		/// <summary>
		/// Fetches the customer's license containers from the server, returning none when no server
		/// is known or it is offline. On errors it refreshes the servers and retries through level,
		/// so level 0 to 5 allow at most six attempts.
		/// </summary>
		private LicenseContainer[] GetLicenses(int level = 0)
		{
			if (this.FoundedServer == null || !this.IsOnline)
			{
				return new LicenseContainer[0];
			}

			try
			{
				using (ServiceClientWrapper<ILicenseServiceV1> licenseService = new ServiceClientWrapper<ILicenseServiceV1>(this.FoundedServer))
				{
					using (IDisposableToken<ILicenseServiceV1> service = licenseService.Instance)
					{
						return service.Instance.GetLicenses(Credentials?.GetTokenCredentials()?.Token.ToString());
					}
				}
			}
			catch (WebException e)
			{
				// A 404 here means the server does not know the customer and becomes
				// LicenseCustomerUnkownException; it is checked before the general communication
				// handlers.
				if ((e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
				{
					throw new LicenseCustomerUnkownException(e);
				}
				throw;
			}
			catch (CommunicationException e)
			{
				logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Abruf der Lizenz, Lizenz Server hat nen Fehler. Message:{0}", e, e.Flatten());
				this.RefreshServers();
				// The retry only happens if RefreshServers left a server online; otherwise it
				// fails with NoLicenseServerFoundException.
				if (this.IsOnline && level < 5)
				{
					return this.GetLicenses(level + 1);
				}

				throw new NoLicenseServerFoundException("Kein License Server Aktiv", e);
			}
			catch (Exception e)
			{
				logger.ErrorFormat(CultureInfo.CurrentCulture, "Unbekannter Fehler beim Abruf der Lizenz, Lizenz Server hat nen Fehler. Message:{0}", e, e.Flatten());
				this.RefreshServers();
				if (this.IsOnline && level < 5)
				{
					return this.GetLicenses(level + 1);
				}

				throw;
			}
		}
	}
}
