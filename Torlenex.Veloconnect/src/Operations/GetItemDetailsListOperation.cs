/*
 * Builds the GetItemDetailsList request body. The constructor only passes the session to
 * BaseOperation, and GetXml creates an empty request. Session.AddInformation fills that request
 * with the session information before it is serialized.
 */
using System.Xml.Linq;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes;
using System.Xml.Serialization;
using ord = Torlenex.Veloconnect.Model.Order1_1;
using cat = Torlenex.Veloconnect.Model.Catalog1_1;
using prof = Torlenex.Veloconnect.Model.Profile1_1;

namespace Torlenex.Veloconnect.Operations
{
    /// <summary>
    /// Builds only an XML body; no GetUrlArgs override is given here, unlike the other operations.
    /// </summary>
    internal class GetItemDetailsListOperation : BaseOperation<ord.GetItemDetailsListResponse>
    {
        public GetItemDetailsListOperation(BaseSession session)
            : base(session)
        {
        }

        public override object Name => prof.OperationType.GetItemDetailsList;

        public override XDocument GetXml()
        {
            var request = new ord.GetItemDetailsListRequest();
            // AddInformation has to run before ToXml, or the serialized document would leave out
            // the session fields.
            Session.AddInformation(request);

            return request.ToXml();
        }

    }
}
