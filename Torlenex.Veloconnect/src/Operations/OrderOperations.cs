/*
 * Builds the two XML requests of a Veloconnect order transaction. CreateOrderOperation sends the
 * order lines, and FinishOrderOperation sends a transaction id to place that order. Both report
 * the Order transaction type as their Name and build their body in GetXml. Each creates the
 * request object, lets the session add its information, fills in its own fields and serializes the
 * result with ToXml.
 */
using System.Linq;
using System.Xml.Linq;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.Veloconnect.Model.BasicComponents;
using ord = Torlenex.Veloconnect.Model.Order1_1;
using prof = Torlenex.Veloconnect.Model.Profile1_1;
using UdtIdentifierType = Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType;

namespace Torlenex.Veloconnect.Operations
{
    /// <summary>
    /// Opens an order transaction with the given lines; only an XML body is offered.
    /// </summary>
    internal class CreateOrderOperation : BaseOperation<ord.OrderResponse>
    {
        private readonly OrderLine[] _lines;

        public CreateOrderOperation(BaseSession session, OrderLine[] lines)
            : base(session)
        {
            _lines = lines;
        }

        public override object Name => prof.TransactionType.Order;

        public override XDocument GetXml()
        {
            var request = new ord.CreateOrderRequest();
            Session.AddInformation(request);
            // Each OrderLine becomes one request line, in array order; the array must not be null,
            // since Select throws on a null source.
            request.OrderRequestLine.AddRange(_lines.Select(ToRequestLine));
            return request.ToXml();
        }

        private static ord.OrderRequestLine ToRequestLine(OrderLine line)
        {
            // Optional parts stay null when the line has no value for them, and DeliveryDate keeps
            // only the date, dropping any time of day.
            return new ord.OrderRequestLine
            {
                SellersItemIdentification = new ItemIdentificationType { Id = new UdtIdentifierType { Value = line.SellersItemIdentification } },
                Quantity = new QuantityType { Value = line.Quantity },
                BuyersItemIdentification = line.BuyersItemIdentification is null ? null : new ItemIdentificationType { Id = new UdtIdentifierType { Value = line.BuyersItemIdentification } },
                DeliveryDate = line.DeliverDate.HasValue ? new DateType { Value = line.DeliverDate.Value.Date } : null,
                BacklogIndicator = line.BacklogIndicator.HasValue ? new BacklogIndicator { Value = line.BacklogIndicator.Value } : null,
            };
        }
    }

    /// <summary>
    /// Places the order held by the transaction.
    /// </summary>
    internal class FinishOrderOperation : BaseOperation<ord.FinalOrderResponse>
    {
        private readonly string _transactionId;

        public FinishOrderOperation(BaseSession session, string transactionId)
            : base(session)
        {
            _transactionId = transactionId;
        }

        public override object Name => prof.TransactionType.Order;

        public override XDocument GetXml()
        {
            var request = new ord.FinishOrderRequest();
            Session.AddInformation(request);
            // Names the transaction whose order is placed; the id is copied as given, with no
            // check.
            request.TransactionId = _transactionId;
            return request.ToXml();
        }
    }
}
