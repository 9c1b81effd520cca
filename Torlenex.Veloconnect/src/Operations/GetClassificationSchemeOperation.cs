/*
 * Requests the seller's classification scheme, either as URL arguments holding only the request
 * name or as an XML request that carries nothing beyond what the session adds to it.
 */
using System.Collections.Specialized;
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
    internal class GetClassificationSchemeOperation : BaseOperation<cat.GetClassificationSchemeResponse>
    {
        public GetClassificationSchemeOperation(BaseSession session)
            : base(session)
        {
        }

        public override object Name => prof.OperationType.GetClassificationScheme;

        public override NameValueCollection GetUrlArgs()
        {
            return new NameValueCollection
            {
                { "RequestName", "GetClassificationSchemeRequest" }
            };
        }

        public override XDocument GetXml()
        {
            var request = new cat.GetClassificationSchemeRequest();
            // Apart from the session information the request has no fields of its own; the
            // response type is fixed by the base class type parameter.
            Session.AddInformation(request);

            return request.ToXml();
        }

    }
}
