/*
 * Describes one shipment of a delivery note, identified by LieferscheinId. It holds the user,
 * IdentCode, weight, shipment method, carrier name, fulfillment center, timestamps, packing time
 * and its shipment positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell
{
    public interface IVersand : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int UserId { get; set; }
        IBenutzer User { get; set; }
        int VersandId { get; set; }
        int LieferscheinId { get; set; }
        ILieferschein Lieferschein { get; }

        /// <summary>
        /// Obsolete is set without its error flag, so code that uses LogistikerId still compiles
        /// but gets a warning carrying the given message. EditorBrowsable(Advanced) lets editors
        /// leave the property out of completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Gibt keine Logistiker mehr. Will be treated as an error from version 3.0.0. " +
                  "Will be removed in version 4.0.0.")]
        int? LogistikerId { get; set; }

        string IdentCode { get; set; }
        DateTime? Erstellt { get; set; }
        string Hinweis { get; set; }
        decimal Gewicht { get; set; }
        int? ShipmentMethodId { get; set; }
        IShipmentType ShipmentMethod { get; }

        string Logistiker { get; set; }

        string FullfillmentCenter { get; set; }

        DateTime? Ankunftszeit { get; set; }

        int VerpackungszeitInSek { get; set; }

        /// <summary>
        /// Verpackungszeit and VerpackungszeitInSek are both settable, and this interface does not
        /// tie them together; whether one is computed from the other depends on the implementing
        /// class.
        /// </summary>
        TimeSpan Verpackungszeit { get; set; }
        DateTime? Versendet { get; set; }

        IEnumerable<IShipmentPos> Positions { get; }
    }
}
