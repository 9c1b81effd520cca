/*
 * Convenience extensions on ICustomerService. The CreateContextEx overloads find a customer by
 * number, by id or as an object, then open a customer context through
 * ICustomerContextServiceFeature, which the service object must also implement. The
 * AddOrUpdateCustomerAttribute overloads reduce a customer object or a key/value pair to the
 * service's (id, name, value) call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Extensions;

public static class CustomerServiceExtensions
{
    private const string CreateContextNotSupportedMessage = "Der übergeben Service vom type ICustomerService unstersützt CreateContext nicht.";

    public static ICustomerContext CreateContextEx(this ICustomerService service)
    {
        Argument.IsNotNull(() => service);

        // Context creation is an optional capability: the service is cast to the feature
        // interface, and any other implementation throws NotSupportedException.
        if (!(service is ICustomerContextServiceFeature contextService))
        {
            throw new NotSupportedException(CreateContextNotSupportedMessage);
        }

        return contextService.CreateContext();
    }

    public static ICustomerContext CreateContextEx(this ICustomerService service, string customerNumber)
    {
        Argument.IsNotNull(() => service);

        // The feature check runs before the lookup, so an unsupported service throws
        // NotSupportedException even when no customer has that number.
        if (!(service is ICustomerContextServiceFeature contextService))
        {
            throw new NotSupportedException(CreateContextNotSupportedMessage);
        }

        // Only active customers are searched, using exact string equality. SingleOrDefault returns
        // null when none match and throws InvalidOperationException when two active customers
        // share the number.
        var customer = service.ActiveCustomers.SingleOrDefault(x => x.Kundennummer == customerNumber);
        if (customer == null)
        {
            throw new NoCustomerFoundException();
        }

        return contextService.CreateContext(customer);
    }

    public static ICustomerContext CreateContextEx(this ICustomerService service, int customerId)
    {
        Argument.IsNotNull(() => service);

        if (!(service is ICustomerContextServiceFeature contextService))
        {
            throw new NotSupportedException(CreateContextNotSupportedMessage);
        }

        // This is the same lookup by KundeId, so a duplicate id among active customers would also
        // make SingleOrDefault throw.
        var customer = service.ActiveCustomers.SingleOrDefault(x => x.KundeId == customerId);
        if (customer == null)
        {
            throw new NoCustomerFoundException();
        }

        return contextService.CreateContext(customer);
    }

    public static ICustomerContext CreateContextEx(this ICustomerService service, IKunde customer)
    {
        Argument.IsNotNull(() => service);

        if (!(service is ICustomerContextServiceFeature contextService))
        {
            throw new NotSupportedException(CreateContextNotSupportedMessage);
        }

        // The customer goes to the feature unchecked: there is no null test and no active-customer
        // lookup.
        return contextService.CreateContext(customer);
    }

    public static void AddOrUpdateCustomerAttribute(this ICustomerService service, IKunde customer, string attributeName, string attributeValue)
    {
        Argument.IsNotNull(() => service);
        Argument.IsNotNull(() => customer);
        Argument.IsNotNullOrWhitespace(() => attributeName);

        // Only KundeId is forwarded, and attributeValue may be null or empty.
        service.AddOrUpdateCustomerAttribute(customer.KundeId, attributeName, attributeValue);
    }

    public static void AddOrUpdateCustomerAttribute(this ICustomerService service, int customerId, KeyValuePair<string, string> attribute)
    {
        Argument.IsNotNull(() => service);

        // Key and value are forwarded as is, without the whitespace check that the IKunde/name
        // overload applies.
        service.AddOrUpdateCustomerAttribute(customerId, attribute.Key, attribute.Value);
    }

    public static void AddOrUpdateCustomerAttribute(this ICustomerService service, IKunde customer, KeyValuePair<string, string> attribute)
    {
        Argument.IsNotNull(() => service);
        Argument.IsNotNull(() => customer);

        service.AddOrUpdateCustomerAttribute(customer.KundeId, attribute.Key, attribute.Value);
    }
}
