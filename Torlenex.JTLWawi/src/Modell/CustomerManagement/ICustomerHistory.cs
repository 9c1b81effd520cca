namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System;

    /// <version>1.4.0.0</version>
    [SuppliedVersion("1.4.0.0", null)]
    public interface ICustomerHistory : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Kunde
        /// </summary>
        int KundeId { get; set; }

        /// <summary>
        /// JTL-Eigener Ident. Bitte von hier die Ident vom Datenbankschema mit SELECT Id FROM Datenbankeigenschaften WHERE Name ='BuiltIn.CustomerHistory' holen
        /// Beispiel:
        ///     18  ETEngineMonitoring
        ///     19  ETEngineRecurrence
        ///     20  ETEngineManualPayment
        ///     21  JtlShopApi.CustomerPriceChanged
        ///     22  SalesCall
        ///     23  ProductWarehouseReport
        ///     24  Verkaufsaktion
        ///     25  CustomerUpdated
        ///     26  AccountWriteoff
        ///     27  CreditLimit
        ///     28  CreditLimitValue
        ///     29  CrmPriceChange
        ///     30  CachingAreaCancellation
        ///     31  Hutpreise
        ///     32  VorgangBezahlt
        ///     33  ByNameFilter
        ///     34  QuotePrint
        ///     35  QuoteWriteoff
        ///     36  ApprovalSent
        ///     37  PriceTransfer
        /// </summary>
        int VorgangId { get; set; }

        /// <summary>
        /// Kalendereintrag, Anker im Vorgang, KundenAnkerShop, Verkaufsaktion, Angebotsausbuchung, Preisübernahme
        /// </summary>
        int? KeyId { get; set; }

        /// <summary>
        /// Benutzer, der den Vorgang erstellt hat.
        /// </summary>
        int? BenutzerId { get; set; }

        /// <summary>
        /// Auftrag, falls Bezug besteht.
        /// </summary>
        int? AuftragId { get; set; }

        /// <summary>
        /// Eintragsdatum
        /// </summary>
        DateTime Erstellt { get; set; }

        /// <summary>
        /// Generic text and decimal values whose meaning depends on VorgangId.
        /// </summary>
        string Value1S { get; set; }
        string Value2S { get; set; }
        string Value3S { get; set; }
        decimal? Value1D { get; set; }
        decimal? Value2D { get; set; }
    }
}
