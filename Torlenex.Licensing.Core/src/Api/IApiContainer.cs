/*
 * Describes the asynchronous licence server client. ILicenseApiClient exposes the configuration,
 * and IApiContainer hands out one endpoint group per resource. Each group's methods take an
 * optional cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Licensing.Core.Client;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api
{
	/// <summary>
	/// What the endpoint groups need from their client: the configuration read on every call.
	/// </summary>
	public interface ILicenseApiClient
	{
		LicenseConfig Configuration { get; }
	}

	/// <summary>
	/// Gives consumers every endpoint group through one object.
	/// </summary>
	public interface IApiContainer
	{
		IConfigApi ConfigApi { get; }

		ILicenseApi LicenseApi { get; }

		ILicenseUsageApi LicenseUsageApi { get; }

		ICustomerApi CustomerApi { get; }

		IStatusApi StatusApi { get; }

		IRequestApi RequestApi { get; }

		ITrackingApi TrackingApi { get; }
	}

	public interface IConfigApi
	{
		Task<DateTime> GetAsync(CancellationToken cancellationToken = default(CancellationToken));
	}

	/// <summary>
	/// Customer calls are keyed by the customer token: CheckAsync answers yes or no, and GetAsync
	/// returns that customer's licences as an array.
	/// </summary>
	public interface ICustomerApi
	{
		Task<bool> CheckAsync(Guid customerToken, CancellationToken cancellationToken = default(CancellationToken));

		Task<LicenseContainer[]> GetAsync(Guid customerToken, CancellationToken cancellationToken = default(CancellationToken));
	}

	/// <summary>
	/// Licence calls are keyed by licence id, except for the GetAsync overload that finds a licence
	/// by product id and fixed token.
	/// </summary>
	public interface ILicenseApi
	{
		Task<LicenseValidationResponse> BlockAsync(Guid licenseId, LicenseBlockingData blockingData, CancellationToken cancellationToken = default(CancellationToken));

		Task DeleteAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken));

		Task<LicenseContainer> GetAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken));

		Task<LicenseContainer> GetAsync(Guid productId, string fixedToken, CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// The two PutAsync overloads write a licence, one taking the LicenseContainerV3 shape and
		/// the other the LicenseContainer shape.
		/// </summary>
		Task PutAsync(Guid licenseId, LicenseContainerV3 licenseContainerV3, CancellationToken cancellationToken = default(CancellationToken));

		Task PutAsync(Guid licenseId, LicenseContainer licenseContainer, CancellationToken cancellationToken = default(CancellationToken));

		Task<LicenseValidationResponse> ValidateAsync(Guid licenseId, LicenseValidationRequest validationRequest, CancellationToken cancellationToken = default(CancellationToken));
	}

	/// <summary>
	/// Usage counts are kept per licence and property name. Reads return either one nullable count
	/// or all Usages, and deletes clear either one property or all of them.
	/// </summary>
	public interface ILicenseUsageApi
	{
		Task DeleteAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken));

		Task DeleteAsync(Guid licenseId, string property, CancellationToken cancellationToken = default(CancellationToken));

		Task<int?> GetAsync(Guid licenseId, string property, CancellationToken cancellationToken = default(CancellationToken));

		Task<Usages[]> GetAsync(Guid licenseId, CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// A usage is registered either with a Direction or with an explicit int value.
		/// </summary>
		Task RegisterAsync(Guid licenseId, string property, Direction direction, CancellationToken cancellationToken = default(CancellationToken));

		Task RegisterAsync(Guid licenseId, string property, int value, CancellationToken cancellationToken = default(CancellationToken));
	}

	/// <summary>
	/// Endpoint groups that the container builds but no code calls yet; they carry no members.
	/// </summary>
	public interface IStatusApi
	{
	}

	public interface IRequestApi
	{
	}

	public interface ITrackingApi
	{
	}
}
