namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Positionstypen gemäß JTL WaWi Speicherung
    /// </summary>
    public enum PositionType
    {
        /// <summary>
        /// Freie Position / Kein Produktbezug, 
        /// keine Beträge im <see cref="IPositionBuilder{IProductContainer}"/> 
        /// 
        /// Selbst gemanagte Kennzeichung der namhaften <see cref="IPositionBuilder{IProductContainer}"/>.
        /// </summary>
        FreePosition = 0,

        /// <summary>
        /// Artikel Position
        /// </summary>
        ProductPosition,

        /// <summary>
        /// Versand Position
        /// </summary>
        ShipmentPosition,

        /// <summary>
        /// Gutschein Position
        /// </summary>
        CouponPosition,

        /// <summary>
        /// Zahlungs Position
        /// </summary>
        VoucherPosition,

        /// <summary>
        /// Zahlungsart aufPosition
        /// </summary>
        PaymentPosition,

        /// <summary>
        /// Versand Zuschlag Position
        /// </summary>
        ShipmentSurchargePosition,

        /// <summary>
        /// Neukundengutschein Position
        /// </summary>
        NewCustomerCouponPosition,

        /// <summary>
        /// Nachnahmen GebührPosition
        /// </summary>
        CodCharge,

        /// <summary>
        /// Artikelabhängige Versand Position
        /// </summary>
        ShipmentArticleBasedPosition,

        /// <summary>
        /// Verpackung Position
        /// </summary>
        PackagingPosition,

        /// <summary>
        /// Gratis Geschenk Position
        /// </summary>
        FreeGiftPosition,

        /// <summary>
        /// Trusted Shops Kaufpreisschutz Position
        /// </summary>
        TrustedShop,

        /// <summary>
        /// Zinsaufschlag auf Rechnungen Position
        /// </summary>
        InterestPremiumPosition,

        /// <summary>
        /// Bearbeitungsgebühr Position
        /// </summary>
        ProcessingFeePosition
    }
}
