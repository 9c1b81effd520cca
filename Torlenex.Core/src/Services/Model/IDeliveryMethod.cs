/*
 * Read-only delivery method. Its gross shipping price and its linked product are nullable under
 * the enabled nullable context.
 */
using Torlenex.Core.Store.Model;

#nullable enable

namespace Torlenex.Core.Services.Model
{
    public interface IDeliveryMethod
    {
        string Identifier
        {
            get;
        }

        string Name
        {
            get;
        }

        string Description
        {
            get;
        }

        MoneyItem? ShippingPriceGross
        {
            get;
        }

        IProductIdentifier? LinkedProduct
        {
            get;
        }

        /// <summary>
        /// Generic accessor that returns the system identifier as T?, so a missing value comes back
        /// null or default.
        /// </summary>
        T? GetSystemIdentifier<T>();
    }
}
