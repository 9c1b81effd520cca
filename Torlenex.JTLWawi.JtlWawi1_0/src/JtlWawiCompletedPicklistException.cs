// Used by WarehouseManagementService.PublicMethods DeliverPickListAsync.
using System;
using System.Runtime.Serialization;
using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Raised when a pick list is to be delivered that is not both picked and closed.
    /// </summary>
    [Serializable()]
    public class JtlWawiCompletedPicklistException : WawiException
    {
        public JtlWawiCompletedPicklistException(int pickListId)
            : base(FormattableString.Invariant($"Picklist (ID={pickListId}) is not picked and completed."))
        {
        }

        protected JtlWawiCompletedPicklistException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
