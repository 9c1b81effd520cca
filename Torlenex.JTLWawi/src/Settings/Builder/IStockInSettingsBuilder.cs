/*
 * Builder for stock-in settings. It passes itself as TBuilder to IStockSettingsBuilderBase, so the
 * shared methods return IStockInSettingsBuilder and base and stock-in calls mix in one chain. It
 * adds the source position (credit note, order rearrangement, returns or supplier order) plus lot,
 * best-before date, delivery slip, purchase price and inbound date.
 */
using System;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Builder for StockInSettings.
    /// </summary>
    public interface IStockInSettingsBuilder : IStockSettingsBuilderBase<IStockInSettingsBuilder, IStockInSettings>
    {
        #region Methods
        IStockInSettingsBuilder ForCreditNotePos(int creditNotePosId);
        IStockInSettingsBuilder ForOrderPosRearrangement(int orderPosId);
        IStockInSettingsBuilder ForReturnsPos(int returnsPosId);
        IStockInSettingsBuilder ForSupplierOrderPos(int supplierOrderPosId);

        IStockInSettingsBuilder WithBestBeforeDate(DateTime bbfDate);
        IStockInSettingsBuilder WithLotNumber(string lotNumber);
        IStockInSettingsBuilder WithDeliverySlipNumber(string deliverySlipNumber);
        /// <summary>
        /// decimal? accepts null, matching the nullable PurchasePrice setting.
        /// </summary>
        IStockInSettingsBuilder WithPurchasePrice(decimal? value);
        IStockInSettingsBuilder WithInboundDate(DateTime value);

        #endregion Methods
    }
}
