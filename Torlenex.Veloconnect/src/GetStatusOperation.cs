using System.Collections.Specialized;
using Torlenex.Veloconnect.Model.Profile1_1;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Implements the GetStatus functional operation on the VeloConnect API.
	/// </summary>
	/// <inheritdoc/>
	internal class GetStatusOperation
		: BaseOperation<GetStatusResponse>
	{
		/// <summary>
		/// Initialize a new instance of the <see cref="GetStatusOperation"/> class.
		/// </summary>
		/// <param name="session">The current <see cref="BaseSession"/> instance representing the current <see cref="IVeloConnectSession"/>.</param>
		public GetStatusOperation(BaseSession session)
			: base(session)
		{
		}

		/// <inheritdoc/>
		public override object Name => OperationType.GetStatus;

		/// <inheritdoc/>
		public override NameValueCollection GetUrlArgs()
		{
			// The request name is sent as a query argument and goes out together with the
			// credentials the context adds.
			return new NameValueCollection() {
				 { "RequestName", "GetStatusRequest" }
			};
		}

		/// <inheritdoc/>
		public override System.Xml.Linq.XDocument GetXml()
		{
			var profile = new GetStatusRequest();
			// Credentials and the test flag must be set before ToXml, or they are missing from the
			// posted document.
			Session.AddInformation(profile);
			return profile.ToXml();
		}
	}
}
