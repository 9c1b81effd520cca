using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Reservation of a pick-to-light device by a user in a warehouse.
    /// </summary>
    public interface IWmsByLight : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Numeric key; Id holds the device id string.
        /// </summary>
        int WmsByLightId { get; set; }

        /// <summary>
        /// Device id, at most 20 characters.
        /// </summary>
        [MaxLength(20)]
        string Id { get; set; }

        /// <summary>
        /// User who reserved the device.
        /// </summary>
        int BenutzerId { get; set; }

        /// <summary>
        /// Warehouse of the reservation.
        /// </summary>
        int WarenlagerId { get; set; }

        /// <summary>
        /// Time of the reservation.
        /// </summary>
        DateTime Zeitstempel { get; set; }

        /// <summary>
        /// Whether a box or a whole place lights up.
        /// </summary>
        NWmsByLightType Typ { get; set; }

        /// <summary>
        /// Gibt an, ob das reservierte ByLight Gerät noch aktiv zuordbar ist.
        /// </summary>
        bool Aktiv { get; set; }
    }
}
