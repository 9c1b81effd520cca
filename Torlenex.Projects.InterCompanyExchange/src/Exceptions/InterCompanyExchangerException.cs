/*
 * Abstract serializable base for the exchange errors, so callers can catch all of them through one
 * type. Its constructors are protected and pass their arguments straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Projects.InterCompanyExchange.Exceptions
{
    
    [Serializable]
    public abstract class InterCompanyExchangerException : Exception
    {
        protected InterCompanyExchangerException()
        {
        }

        protected InterCompanyExchangerException(string message) : base(message)
        {
        }

        protected InterCompanyExchangerException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; base Exception restores message and inner exception.
        /// </summary>
        protected InterCompanyExchangerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
