/*
 * Three nullable release flags; each can be true, false or null.
 */
namespace Torlenex.JTLWawi.Settings
{
    public interface IWarehouseOrderReleaseSettings
    {
        #region Properties

        bool? PartialDeliveryAllowed { get; }

        bool? PrePickingEnabled { get; }

        bool? DeliveryLocked { get; }

        #endregion Properties
    }
}
