/*
 * Typed base for connector operations: it reports TRequestType as the request type and passes
 * untyped requests on to the typed Process.
 */
using System;

namespace Torlenex.WawiConnection.Services
{
    public abstract class BaseConnectorOperation<TRequestType> : BaseConnectorOperation 
        where TRequestType : class
    {
        public sealed override Type RequestType => typeof (TRequestType);

        public abstract object Process(TRequestType request);

        public sealed override object Process(object request)
        {
            // A request of another type arrives as null, because the as cast yields null instead
            // of throwing.
            return Process(request as TRequestType);
        }
    }
}
