/*
 * Casts untyped requests to TRequestType with as, so a request of another type reaches the typed
 * Process as null; RequestType reports the generic argument.
 */
using System;

using Torlenex.WawiConnection.Services;

namespace Torlenex.Connector.JtlWawi
{
    internal abstract class WawiBaseConnectorOperation<TRequestType> : WawiBaseConnectorOperation
      where TRequestType : class
    {
        protected abstract object Process(TRequestType request);

        public sealed override Type RequestType => typeof (TRequestType);

        public sealed override object Process(object request) => this.Process(request as TRequestType);
    }
}
