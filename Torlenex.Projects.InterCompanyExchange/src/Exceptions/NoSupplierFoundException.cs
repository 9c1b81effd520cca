/*
 * Marker error from the shared base; its type alone carries the meaning.
 */
using System;

namespace Torlenex.Projects.InterCompanyExchange.Exceptions
{
    [Serializable]
    internal class NoSupplierFoundException : InterCompanyExchangerException
    {
        public NoSupplierFoundException()
        {
        }
    }
}
