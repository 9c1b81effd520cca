/*
 * Internal settings records for booking stock in and out, sharing product, amount, place, user and
 * booking fields through StockSettingsBase. Every setter is internal, so only code in this
 * assembly fills them.
 */
using System;

namespace Torlenex.JTLWawi.Settings
{
    internal class StockInSettings : StockSettingsBase, IStockInSettings
    {
        /// <summary>
        /// Nullable members stay null unless set, which keeps an unset value apart from zero or a
        /// real date.
        /// </summary>
        public decimal? PurchasePrice { get; internal set; }

        public DateTime? InboundDate { get; internal set; }
        public DateTime? BbfDate { get; internal set; }
        public string LotNumber { get; internal set; }

        public int? SupplierOrderPosId { get; internal set; }
        public string DeliverySlipNumber { get; internal set; }
        public int? CreditNotePosId { get; internal set; }
        public int? OrderPosRearrangementId { get; internal set; }
        public int? ReturnsPosId { get; internal set; }
    }

    internal class StockOutSettings : StockSettingsBase, IStockOutSettings
    {
        public int? DeliverySlipPosId { get; internal set; }
        public int? SpecialWarehouseInboundId { get; internal set; }
    }

    internal abstract class StockSettingsBase : IStockSettingsBase
    {
        public int ProductOrBundleId { get; internal set; }
        public bool IsProduct { get; internal set; }
        /// <summary>
        /// Defaults to 1 unless a builder sets another amount.
        /// </summary>
        public decimal Amount { get; internal set; } = 1;
        public int WereStoragePlaceId { get; internal set; }
        public string Comment { get; internal set; }
        public int UserId { get; internal set; }
        public int? SessionId { get; internal set; }
        public int BookingType { get; internal set; }
        /// <summary>
        /// WriteHistory starts as true, while ExecuteWorkflows starts as false.
        /// </summary>
        public bool WriteHistory { get; internal set; } = true;
        public bool ExecuteWorkflows { get; internal set; }
    }
}
