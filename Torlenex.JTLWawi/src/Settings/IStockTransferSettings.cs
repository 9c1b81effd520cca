/*
 * Transfer settings: source and target places take the place of the single place in
 * IStockSettingsBase, and ProductOrBundleId is nullable here.
 */
using System;

namespace Torlenex.JTLWawi.Settings
{
    public interface IStockTransferSettings : IStockSettingBasics
    {
        #region Properties

        DateTime? BbfDate { get; }

        string LotNumber { get; }

        int SourceWereStoragePlaceId { get; }

        int TargetWereStoragePlaceId { get; }

        int? ProductOrBundleId { get; }
        #endregion Properties
    }
}
