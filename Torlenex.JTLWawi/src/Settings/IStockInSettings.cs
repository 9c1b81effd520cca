/*
 * Stock-in values on top of IStockSettingsBase: an optional best-before date, lot and delivery
 * slip number, nullable ids of the source position, a purchase price and an inbound date.
 */
namespace Torlenex.JTLWawi.Settings
{
    using System;

    using Torlenex.JTLWawi.Modell.Warehouse;

    public interface IStockInSettings : IStockSettingsBase
    {
        #region Properties

        DateTime? BbfDate { get; }

        string LotNumber { get; }

        int? CreditNotePosId { get; }

        string DeliverySlipNumber { get; }

        int? OrderPosRearrangementId { get; }

        int? ReturnsPosId { get; }

        int? SupplierOrderPosId { get; }

        decimal? PurchasePrice { get; }

        DateTime? InboundDate { get; }
        #endregion Properties
    }
}
