/*
 * Adapters on IOrderContext that turn a user object into its id, and a payment deadline given as a
 * TimeSpan or DateTime into whole days, for the context's own methods.
 */
using System;
using Catel;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Extensions;

public static class OrderContextExtensions
{
    /// <summary>
    /// Setzt die Packstation als Releaseauftrag
    /// </summary>
    /// <exception cref="ArgumentNullException">Wenn <paramref name="this"/> oder <paramref name="user"/> <c>null</c> ist</exception>
    /// <exception cref="ArgumentPropertyNullOrWhitespaceException">Der Benutzername darf nicht leer sein</exception>
    /// <exception cref="ObjectNotFoundException">Benutzer nicht in der Datenbank vorhanden.</exception>
    /// <exception cref="ObjectNotFoundException">Kein Benutzer gefunden</exception>
    /// <exception cref="ObjectNotFoundException">Benutzer existiert mehrfach</exception>
    public static IOrderReleaseInformation SetWmsOrderRelease(this IOrderContext @this, IBenutzer user, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (user == null)
        {
            throw new ArgumentNullException(nameof(user));
        }

        // Only BenutzerId is forwarded; the three flags pass through unchanged.
        return @this.SetWmsOrderRelease(user.BenutzerId, partDeliveryAllowed, prePickingEnabled, wmsDeliveryLocked);
    }

    public static void SetTimeForPayment(this IOrderContext @this, TimeSpan timeForPayment)
    {
        Argument.IsNotNull(() => @this);

        var addedDays = timeForPayment.TotalDays;
        // Partial days round up, so 1.25 days becomes 2 and exactly 3 days stays 3. A span of -0.5
        // days gives 0, and totals beyond int range make Convert.ToInt32 throw OverflowException.
        var convertedDays = Convert.ToInt32(Math.Ceiling(addedDays));
        @this.SetTimeForPayment(convertedDays);
    }

    public static void SetTimeForPayment(this IOrderContext @this, DateTime dateToPayment)
    {
        Argument.IsNotNull(() => @this);

        // Past dates are refused. DateTime.Now is read again below, so the day count is measured
        // from a moment slightly later than this check.
        if (dateToPayment < DateTime.Now)
        {
            throw new ArgumentException(Resources.OrderContextExtensions_SetTimeForPayment, nameof(dateToPayment));
        }

        // For example, a deadline 2.1 days ahead gives Ceiling(2.1) = 3 days.
        var addedDays = (dateToPayment - DateTime.Now).TotalDays;
        var convertedDays = Convert.ToInt32(Math.Ceiling(addedDays));
        @this.SetTimeForPayment(convertedDays);
    }
}
