using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthält diverse extension method für die Verarbeitung von <see cref="IOrder"/>s.
    /// </summary>
    public static class OrderServiceExtensions
    {
        /// <summary>
        /// Legt die Warenausgangsbereitstellung für einen Auftrag fest.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IOrderService"/></param>
        /// <param name="order">Die Instanz der Auftragsentität von Typ <see cref="IBestellung"/></param>
        /// <param name="user">Die Instanz der ausführenden Benutzerentität von Typ <see cref="IBenutzer"/></param>
        /// <param name="partDeliveryAllowed">Gibt an, ob der Auftrag unvollständig versendet bzw. zu versenden ist.</param>
        /// <param name="prePickingEnabled">Gibt an, ob der Auftrag vorkommiessioniert werden soll.</param>
        /// <param name="wmsDeliveryLocked">Gibt an, ob der Warenausgang keine weiteren Pakete zulässt.</param>
        /// <returns>Die Instanz des eben erstellten von Typ <see cref="IOrderReleaseInformation"/></returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.
        /// - ODER - Parameter <paramref name="order"/> ist <c>null</c>.
        /// - ODER - Parameter <paramref name="user"/> order <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der angegeben Auftrag existiert nicht.
        /// - ODER - Es wurde kein Warenausgangsbereitstellung für den Auftrag gefunden.</exception>
        public static IOrderReleaseInformation SetWmsOrderRelease(this IOrderService @this, IBestellung order, IBenutzer user, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false)
        {
            // The checks run before any member is read, so a null service, order or user fails
            // here with its own parameter name instead of a NullReferenceException on the
            // dereference below.
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));
            if (order == null)
                throw new ArgumentNullException(nameof(order));
            if (user == null)
                throw new ArgumentNullException(nameof(user));

            // Only the two IDs cross into the service; the entity objects themselves are not
            // passed, so unsaved changes on them play no part in the release.
            return @this.SetWmsOrderRelease(order.BestellungsId, user.BenutzerId, partDeliveryAllowed, prePickingEnabled, wmsDeliveryLocked);
        }

        /// <summary>
        /// Gibt eine Liste der aktuellen Warenausgangsbereitstellungen für einen Auftrag zurück.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IOrderService"/></param>
        /// <param name="order">Die Instanz der Auftragsentität von Typ <see cref="IBestellung"/></param>
        /// <returns>Die Liste aller Instanzen von Typ <see cref="IOrderReleaseInformation"/> dieses Auftrags</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.
        /// - ODER - Parameter <paramref name="order"/> order <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der angegeben Auftrag existiert nicht.
        /// - ODER - Es wurde kein Warenausgangsbereitstellung für den Auftrag gefunden.</exception>
        public static IEnumerable<IOrderReleaseInformation> GetOrderReleaseInformations(this IOrderService @this, IBestellung order)
        {
            // Same guard order as the release method: the service is checked first, then the
            // order, so a call with both null reports the service.
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));
            if (order == null)
                throw new ArgumentNullException(nameof(order));

            // Delegates by ID, so an order instance that was never saved still reaches the service
            // with whatever BestellungsId it carries.
            return @this.GetOrderReleaseInformations(order.BestellungsId);
        }

        /// <summary>
        /// Gibt die derzeitige Warenausgangsbereitstellung für einen Auftrag zurück.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IOrderService"/></param>
        /// <param name="order">Die Instanz der Auftragsentität von Typ <see cref="IBestellung"/></param>
        /// <returns>Die Instanz von Typ <see cref="IOrderReleaseInformation"/>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.
        /// - ODER - Parameter <paramref name="order"/> order <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der angegeben Auftrag existiert nicht.
        /// - ODER - Es wurde kein Warenausgangsbereitstellung für den Auftrag gefunden.</exception>
        public static IOrderReleaseInformation GetCurrentOrderReleaseInformation(this IOrderService @this, IBestellung order)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));
            if (order == null)
                throw new ArgumentNullException(nameof(order));

            // Returns whatever the ID-based overload returns; this wrapper adds nothing but the
            // null checks.
            return @this.GetCurrentOrderReleaseInformation(order.BestellungsId);
        }
    }
}
