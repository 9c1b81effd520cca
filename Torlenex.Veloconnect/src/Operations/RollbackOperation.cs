/*
 * Rolls back one transaction, given by ID, in either request form. GetUrlArgs puts the ID in the
 * TransactionID argument, and GetXml sets it on a RollbackRequest after AddInformation, so both
 * forms name the same transaction. The ID is passed through unchecked.
 * VeloConnectSession.GetStatus uses this class with the TransactionId of its probe text search.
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
using tran = Torlenex.Veloconnect.Model.Transaction1_0;
using Torlenex.Veloconnect.Model.Catalog1_1;

namespace Torlenex.Veloconnect.Operations
{
    /// <summary>
    /// Discards the server-side transaction given by ID, such as an open text search.
    /// </summary>
    internal class RollbackOperation : BaseOperation<tran.RollbackResponse>
    {
        private readonly string _transactionId;
        public RollbackOperation(BaseSession session, string transactionId)
                : base(session)
        {
            _transactionId = transactionId;
        }

        /// <summary>
        /// This is the same Rollback operation type that VeloConnectSession.Supports looks for
        /// among the bindings to report SupportedFeatures.Rollback.
        /// </summary>
        public override object Name => prof.OperationType.Rollback;

        public override NameValueCollection GetUrlArgs()
        {
            return new NameValueCollection
            {
                { "RequestName", "RollbackRequest" },
                { "TransactionID", _transactionId },
            };
        }
        public override XDocument GetXml()
        {
            var request = new tran.RollbackRequest();
            Session.AddInformation(request);
            request.TransactionId = _transactionId;
            return request.ToXml();
        }
    }
}
