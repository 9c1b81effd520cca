/*
 * Builder for three order release flags. Each method's value defaults to true, while the built
 * settings expose the flags as bool?, which also allows null.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    public interface IWarehouseOrderReleaseSettingsBuilder : IFluentBuilder<IWarehouseOrderReleaseSettings>
    {
        #region Methods

        IWarehouseOrderReleaseSettingsBuilder DeliveryLocked(bool value = true);

        IWarehouseOrderReleaseSettingsBuilder PartialDeliveryAllowed(bool value = true);

        IWarehouseOrderReleaseSettingsBuilder PrePickingEnabled(bool value = true);

        #endregion Methods
    }
}
