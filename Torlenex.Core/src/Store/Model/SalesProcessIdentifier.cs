/*
 * Concrete, serializable sales-process identifier; both constructors pass straight through to
 * BaseSalesProcessIdentifier, the second from an order document object.
 */
using System;
using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store.Model
{
    [Serializable]
    internal class SalesProcessIdentifier : BaseSalesProcessIdentifier
    {
        public SalesProcessIdentifier()
        {
        }

        public SalesProcessIdentifier(IOrderDocumentObject documentObject) : base(documentObject)
        {
        }
    }
}
