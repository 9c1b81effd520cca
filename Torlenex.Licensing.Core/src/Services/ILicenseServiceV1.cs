/*
 * WCF REST contracts for the licence server. ILicenseServiceV1 reads the server time and licences
 * and validates a licence. ILicenseManagementServiceV1 adds create-or-update, blocking and
 * deletion on the same licence path. Path variables in a UriTemplate bind to string parameters, so
 * ids and tokens travel as text.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Licence server contract used by LicenseService; paths as in Api/Impl.
	/// </summary>
	[ServiceContract]
	internal interface ILicenseServiceV1
	{
		[OperationContract]
		[WebGet(UriTemplate = "v1/Config/datetime")]
		DateTime GetServerTime();

		[OperationContract]
		[WebGet(UriTemplate = "v1/License/{licenseId}")]
		LicenseContainer GetLicense(string licenseId);

		[OperationContract]
		[WebGet(UriTemplate = "v1/Customer/{customerToken}/license")]
		LicenseContainer[] GetLicenses(string customerToken);

		/// <summary>
		/// XmlSerializerFormat makes WCF use XmlSerializer instead of the data contract serializer
		/// for the validation request and response.
		/// </summary>
		[OperationContract]
		[XmlSerializerFormat]
		[WebInvoke(Method = "POST", UriTemplate = "v1/License/{licenseId}/validate")]
		LicenseValidationResponse ValidateLicense(string licenseId, LicenseValidationRequest request);
	}

	/// <summary>
	/// Administrative licence server contract used by LicenseManagementService.
	/// </summary>
	[ServiceContract]
	internal interface ILicenseManagementServiceV1
	{
		[OperationContract]
		[WebGet(UriTemplate = "v1/License/{licenseId}")]
		LicenseContainer GetLicense(string licenseId);

		[OperationContract]
		[WebGet(UriTemplate = "v1/Customer/{customerToken}/license")]
		LicenseContainer[] GetLicenses(string customerToken);

		/// <summary>
		/// Uses PUT on the same path as GetLicense, so one address serves read, write and delete.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "v1/License/{licenseId}")]
		void CreateOrUpdateLicense(string licenseId, LicenseContainer container);

		[OperationContract]
		[XmlSerializerFormat]
		[WebInvoke(Method = "POST", UriTemplate = "v1/License/{licenseId}/blocking")]
		void BlockLicense(string licenseId, LicenseBlockingData blockingData);

		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "v1/License/{licenseId}")]
		void DeleteLicense(string licenseId);
	}
}
