/*
 * Extends the address builder with customer attributes and a customer number, plus two ways to
 * start from a stored customer: by number or by numeric id.
 */
using System;

namespace Torlenex.Core.Store.Builder
{
    public interface ICustomerBuilder : IAddressBuilder<ICustomerBuilder>
    {
        ICustomerBuilder SetAttribute(string key, string value);

        ICustomerBuilder SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

        ICustomerBuilder SetAttribute(string key, string langIso, string value);

        ICustomerBuilder SetCustomerNumber(string customerNumber);

        ICustomerBuilder FromExistingCustomer(string customerNumber);

        ICustomerBuilder FromExistingCustomer(int customerId);
    }
}
