using System;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IFulfillmentWorker
    /// </summary>
    [SuppliedVersion("1.2.0.0", null)]
    public interface IFulfillmentWorker : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von FulfillmentWorkerId
        /// </summary>
        int FulfillmentWorkerId
        {
            // Entity tagged with the supplied version attribute; all members are settable.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von TaskId
        /// </summary>
        int TaskId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Updated
        /// </summary>
        DateTime Updated
        {
            // Non-nullable, so every worker row must hold a timestamp.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von TaskIdent
        /// </summary>
        string TaskIdent
        {
            get;
            set;
        }
    }
}
