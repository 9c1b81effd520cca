/*
 * Marker error from the shared base; it sets no message, so catchers match on type.
 */
using System;
namespace Torlenex.Projects.InterCompanyExchange.Exceptions
{
    [Serializable]
    internal class ReferenceOrderNumberAllreadySetException : InterCompanyExchangerException
    {
        public ReferenceOrderNumberAllreadySetException()
        {
        }
    }
}
