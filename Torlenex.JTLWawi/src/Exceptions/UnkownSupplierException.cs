/*
 * Raised for an unknown supplier. A WawiException subtype whose four constructors only forward
 * message, inner exception or serialization data, the serialization constructor being public.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class UnkownSupplierException : WawiException
    {
        #region Constructor

        public UnkownSupplierException()
        {
        }

        public UnkownSupplierException(string message)
            : base(message)
        {
        }

        public UnkownSupplierException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public UnkownSupplierException(string message, Exception inner)
            : base(message, inner)
        {
        }

        #endregion
    }
}
