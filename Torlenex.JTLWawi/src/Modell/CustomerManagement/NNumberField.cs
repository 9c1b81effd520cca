/*
 * Names the contact field a match was found in; PhoneNumber is 0, the value an unset field holds.
 */
namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System;

    [Flags]
    public enum NNumberField
    {
        PhoneNumber = 0x0,
        FaxNumber = 0x01,
        MobileNumber = 0x02,
        MailAddress = 0x03

    }
}
