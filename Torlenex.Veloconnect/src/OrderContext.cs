using Torlenex.Veloconnect.Model.Order1_1;
using Torlenex.Veloconnect.Operations;

namespace Torlenex.Veloconnect
{
    /// <summary>
    /// Implementation of the <see cref="IOrderContext"/>: an opened order transaction that Finish
    /// places; disposing rolls back what was not placed.
    /// </summary>
    internal class OrderContext
        : VeloBaseContext, IOrderContext
    {
        private readonly OrderResponse _resp;

        public OrderContext(BaseSession session, OrderResponse resp)
            : base(session, resp)
        {
            _resp = resp;
        }

        /// <inheritdoc/>
        public object Finish()
        {
            return new FinishOrderOperation(Session, _resp.TransactionId).Execute();
        }
    }
}
