/*
 * Flags for the places a customer search looked: AnyAddress is 2|4|8 = 14, and Any, 31, sets all
 * five bits from Customer to Contact.
 */
namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System;

    [Flags]
    public enum NCustomerSearchType
    {
        None = 0,
        Customer = 1,
        InvoiceAddress = 2,
        DeliveryAddress = 4,
        OtherAddress = 8,
        AnyAddress = InvoiceAddress | DeliveryAddress | OtherAddress,
        Contact = 16,
        Any = 31
    }
}
