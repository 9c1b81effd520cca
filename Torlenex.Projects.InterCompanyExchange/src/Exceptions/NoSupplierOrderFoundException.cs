/*
 * Marker error from the shared base with only a parameterless constructor and no message.
 */
using System;

namespace Torlenex.Projects.InterCompanyExchange.Exceptions
{
    [Serializable]
    internal class NoSupplierOrderFoundException : InterCompanyExchangerException
    {
        public NoSupplierOrderFoundException()
        {
        }
    }
}
