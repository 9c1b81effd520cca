namespace Torlenex.Licensing.Core.Api.Impl
{
	/// <summary>
	/// Endpoint groups built by LicenseApiContainer. No caller uses a member of them, so they
	/// only hold the shared client.
	/// </summary>
	internal class StatusApi : LicensingBaseApi, IStatusApi
	{
		public StatusApi(ILicenseApiClient client) : base(client)
		{
		}
	}

	internal class RequestApi : LicensingBaseApi, IRequestApi
	{
		public RequestApi(ILicenseApiClient client) : base(client)
		{
		}
	}

	internal class TrackingApi : LicensingBaseApi, ITrackingApi
	{
		public TrackingApi(ILicenseApiClient client) : base(client)
		{
		}
	}
}
