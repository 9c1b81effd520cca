/*
 * Adds the storage place, item id, history flag and workflow flag to the basics; stock-in and
 * stock-out settings extend it.
 */
namespace Torlenex.JTLWawi.Settings
{
    public interface IStockSettingsBase : IStockSettingBasics
    {
        #region Properties

        int WereStoragePlaceId { get; }

        int ProductOrBundleId { get; }

        bool WriteHistory { get; }

        bool ExecuteWorkflows { get; }
        #endregion Properties
    }
}
