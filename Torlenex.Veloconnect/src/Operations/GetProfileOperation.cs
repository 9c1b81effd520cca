/*
 * Fetches the seller profile, either through the base operation's request forms or directly in
 * GetBindings, which deserializes the raw response and reduces the implemented transactions and
 * operations to one entry per item.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using prof = Torlenex.Veloconnect.Model.Profile1_1;

namespace Torlenex.Veloconnect.Operations
{
    internal class GetProfileOperation : BaseOperation<prof.GetProfileResponse>
    {
        public GetProfileOperation(BaseSession session)
            : base(session)
        {
        }

        /// <summary>
        /// Evaluates to "GetProfile": the class name "GetProfileOperation" with "Operation"
        /// removed.
        /// </summary>
        public override object Name => nameof(GetProfileOperation).Replace("Operation", "");

        public override NameValueCollection GetUrlArgs()
        {
            return new NameValueCollection
            {
                { "RequestName", "GetProfileRequest" }
            };
        }

        public override XDocument GetXml()
        {
            var request = new prof.GetProfileRequest();
            Session.AddInformation(request);
            return request.ToXml();
        }

        public IEnumerable<prof.ImplementsType> GetBindings()
        {
            var document = Context.QueryGet(Session, new NameValueCollection { { "RequestName", "GetProfileRequest" } }, null);
            var xmlSerializer = new XmlSerializer(typeof(prof.GetProfileResponse));
            prof.GetProfileResponse response;
            using (var ms = new MemoryStream())
            {
                // Writing the XDocument to a stream lets XmlSerializer read it; the seek back to
                // the start is needed because Save leaves the position at the end of the stream.
                document.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                response = (prof.GetProfileResponse)xmlSerializer.Deserialize(ms);
            }
            if (response.VeloconnectProfile.Implements is null)
            {
                return new prof.ImplementsType[] { };
            }
            // Groups entries by Item and keeps only the one with the greatest Binding, so an item
            // listed under two bindings appears once.
            return response.VeloconnectProfile.Implements
                        .GroupBy(x => x.Item)
                        .Select(x => x.OrderByDescending(z => z.Binding).First());

        }
    }
}
