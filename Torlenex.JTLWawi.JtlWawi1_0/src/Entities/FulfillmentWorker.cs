/*
 * Holds one fulfillment worker row, made up of a task id, a text identifier and its last update
 * time, and exposes it through IEntity and IFulfillmentWorker.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentWorker : EfBaseEntity, IEntity, IFulfillmentWorker
    {

        public int FulfillmentWorkerId { get; set; } // FulfillmentWorkerId (Primary key)
        public int TaskId { get; set; } // TaskId
        /// <summary>
        /// Updated is a non-nullable DateTime, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public DateTime Updated { get; set; } // Updated
        public string TaskIdent { get; set; } // TaskIdent (length: 30)
        public byte[] Rowversion { get; set; } // rowversion

        public FulfillmentWorker()
        {
        }
    }
}
