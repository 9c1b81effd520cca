using Catel.Data;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.V101000.Shipment
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IShipperAccount101000 : V100100.Shipment.IShipperAccount100100
    {
        /// <summary>
        /// ShipperNumber
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Description = nameof(Resources.IShipperAccount101000_ShipperNumber_Description)
        )]
        string ShipperNumber { get; set; }

        /// <summary>
        /// AccessLicenceNumber
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Description = nameof(Resources.IShipperAccount101000_AccessLicenceNumber_Description)
        )]
        string AccessLicenceNumber { get; set; }

        /// <summary>
        /// AccountType
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Description = nameof(Resources.IShipperAccount101000_AccountType_Description)
        )]
        NAccountType AccountType { get; set; }

        /// <summary>
        /// TestAccount
        /// </summary>
        bool TestAccount { get; set; }
    }
}
