/*
 * Client for a remote license management endpoint, shared as one instance through the Catel
 * service locator. A caller obtains it with GetService, sets Credential, and then fetches,
 * uploads, blocks, unblocks or deletes licenses. Each operation throws AuthenticationException
 * while no credential is set. It then opens a ServiceClientWrapper against the base class's
 * FoundedServer and calls one ILicenseManagementServiceV1 method, passing Guids as strings. The
 * client is disposed before the operation returns.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using Catel.IoC;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core
{
	public sealed class LicenseManagementService : BaseLicenseService
	{
		private NetworkCredential _credential;

		/// <summary>
		/// Private so that instances come only from GetService.
		/// </summary>
		private LicenseManagementService() { }

		public NetworkCredential Credential
		{
			get => _credential;
			set
			{
				// Null is rejected, so once set the credential cannot be cleared; until it is set,
				// every operation throws AuthenticationException.
				if (value == null)
					throw new System.ArgumentNullException();

				_credential = value;
			}
		}

		public static LicenseManagementService GetService()
		{
			IDependencyResolver dependencyResolver = DependencyResolverManager.Default.DefaultDependencyResolver;
			IServiceLocator serviceLocator = dependencyResolver.Resolve<IServiceLocator>();

			// The lock keeps two callers of this method from both finding no registration and
			// registering separate instances; the resolve afterwards returns whichever instance
			// was registered.
			lock (dependencyResolver)
			{
				if (!serviceLocator.IsTypeRegisteredAsSingleton<LicenseManagementService>())
					serviceLocator.RegisterInstance(new LicenseManagementService());
			}

			return dependencyResolver.Resolve<LicenseManagementService>();
		}

		public LicenseData GetLicenseInformation(System.Guid licenseId)
		{
			if (Credential == null)
				throw new AuthenticationException();

			// Guids travel in their default 36-character hyphenated string form, and the server's
			// container is wrapped in a LicenseData.
			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				return new LicenseData(serviceToken.Instance.GetLicense(licenseId.ToString()));
		}

		public LicenseData[] GetLicenseInformations(System.Guid customerId)
		{
			if (Credential == null)
				throw new AuthenticationException();

			// ToArray runs the query inside the using blocks, so the results are fully converted
			// before the client and its token are disposed.
			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				return serviceToken.Instance.GetLicenses(customerId.ToString())
									.Select(x => new LicenseData(x))
									.ToArray();
		}

		public void UploadLicense(System.Guid customerId, License license, bool useFixedToken = false, bool useIterativeToken = false, BlockingInformation blockingInformation = null)
		{
			// The license null check comes before the credential check. A null blockingInformation
			// uploads the license as not blocked and with no reason.
			if (license == null)
				throw new System.ArgumentNullException(nameof(license));

			if (Credential == null)
				throw new AuthenticationException();

			var container = new LicenseContainer
			{
				CustomerId = customerId.ToString(),
				License = license,
				UseFixedToken = useFixedToken,
				UseIterativeToken = useIterativeToken,
				IsBlocked = blockingInformation?.IsBlocked ?? false,
				BlockingReason = blockingInformation?.BlockingReason
			};

			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				serviceToken.Instance.CreateOrUpdateLicense(license.Id.ToString(), container);
		}

		public void UploadLicense(System.Guid customerId, License license, StringCollection configuration, BlockingInformation blockingInformation = null)
		{
			if (license == null)
				throw new System.ArgumentNullException(nameof(license));

			if (Credential == null)
				throw new AuthenticationException();

			// Unlike the other overload, this one sets no token flags, so the container keeps
			// their defaults.
			var container = new LicenseContainer
			{
				CustomerId = customerId.ToString(),
				License = license,
				IsBlocked = blockingInformation?.IsBlocked ?? false,
				BlockingReason = blockingInformation?.BlockingReason
			};


			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				serviceToken.Instance.CreateOrUpdateLicense(license.Id.ToString(), container);
		}

		/// <summary>
		/// Unblocking sends IsBlocked false with no reason.
		/// </summary>
		public void UnblockLicense(System.Guid licenseId)
		{
			if (Credential == null)
				throw new AuthenticationException();

			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				serviceToken.Instance.BlockLicense(licenseId.ToString(), new LicenseBlockingData { IsBlocked = false });
		}

		public void BlockLicense(System.Guid licenseId, string reason)
		{
			// A blank reason is refused before the credential is checked, so every block request
			// carries a reason.
			if (string.IsNullOrWhiteSpace(reason))
				throw new System.ArgumentException("Argument is null or whitespace", nameof(reason));

			if (Credential == null)
				throw new AuthenticationException();

			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				serviceToken.Instance.BlockLicense(licenseId.ToString(), new LicenseBlockingData { BlockingReason = reason, IsBlocked = true });
		}

		public void DeleteLicense(System.Guid licenseId)
		{
			if (Credential == null)
				throw new AuthenticationException();

			// Deletion is a single remote call by id, and nothing is kept or checked locally.
			using (var serviceClient = new ServiceClientWrapper<ILicenseManagementServiceV1>(FoundedServer, Credential))
			using (var serviceToken = serviceClient.Instance)
				serviceToken.Instance.DeleteLicense(licenseId.ToString());
		}
	}
}
