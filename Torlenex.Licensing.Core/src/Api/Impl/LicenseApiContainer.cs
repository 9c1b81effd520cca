/*
 * Groups the per-area API objects behind IApiContainer, creating each one once in the constructor
 * over the same client.
 */
namespace Torlenex.Licensing.Core.Api.Impl
{
	internal class LicenseApiContainer : IApiContainer
	{
		private readonly ILicenseApiClient _client;

		public LicenseApiContainer(ILicenseApiClient client)
		{
			_client = client;

			// Each API receives the client itself rather than its settings, so a later change to
			// LicenseClient.Configuration reaches all of them on their next call.
			ConfigApi = new ConfigApi(_client);
			LicenseApi = new LicenseApi(_client);
			LicenseUsageApi = new LicenseUsageApi(_client);
			CustomerApi = new CustomerApi(_client);
			StatusApi = new StatusApi(_client);
			RequestApi = new RequestApi(_client);
			TrackingApi = new TrackingApi(_client);
		}

		public IConfigApi ConfigApi { get; }

		public ILicenseApi LicenseApi { get; }

		public ILicenseUsageApi LicenseUsageApi { get; }

		public ICustomerApi CustomerApi { get; }

		public IStatusApi StatusApi { get; }

		public IRequestApi RequestApi { get; }

		public ITrackingApi TrackingApi { get; }
	}
}
