using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// NTrackingState ab 1.1.0.0
    /// </summary>
    public enum NTrackingState : byte
    {
        /// <summary>
        /// Kein Tracking Vorhanden
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
           Name = "NTrackingState_NoTrackingInformation_Name"
        )]
        NoTrackingInformation = 0,


        /// <summary>
        /// Sonstiges
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_Miscellaneous_Name"
        )]
        Miscellaneous = 10,

        /// <summary>
        /// JTL-Wawi hat den Versand an den Tranporteur übergeben
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_Shipment_Name"
        )]
        Shipment = 20,

        /// <summary>
        /// Der Transporteur hat den Kurier beauftragt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_Accepted_Name"
        )]
        Accepted = 30,

        /// <summary>
        /// Das Paket wurde beim Transporteur erfasst
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_HandledAtDepot_Name"
        )]
        HandledAtDepot = 40,

        /// <summary>
        /// Das Paket ist auf dem Weg zum Empfänger
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_OnTheRoad_Name"
        )]
        OnTheRoad = 50,

        /// <summary>
        /// Die Sendung wurde zugestellt
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = "NTrackingState_Delivered_Name"
        )]
        Delivered = 60
    }
}
