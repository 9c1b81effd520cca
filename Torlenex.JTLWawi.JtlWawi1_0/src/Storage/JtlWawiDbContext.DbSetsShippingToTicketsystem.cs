/*
 * DbSet properties of the context for entity types from Shipping_SubscriptionInformation to
 * Ticketsystem_VertrauenswuerdigerAbsender, tables and View types alike. ProductService reaches
 * rows through these names on its Context, for example SupplierProducts, SupplierProductPrices and
 * TaxZoneCountries. Warning 1591, about public members without XML documentation, is switched off
 * for the file and restored after its last line.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using Torlenex.JTLWawi.JtlWawi1_0;
    using System.Data.Entity;
    using System.Data.Common;
    using System.Data.SqlClient;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext : DbContext, Torlenex.JTLWawi.JtlWawi1_0.Storage.IJtlWawiDbContext
    {
        /// <summary>
        /// EF6 finds every public DbSet property on the context and assigns it when the context is
        /// built, so each setter has to stay public and settable. Callers never create these sets
        /// themselves.
        /// </summary>
        public DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        /// <summary>
        /// Each property name is usually the type name plus s. Shipping_TrackAndTraceConfiguration
        /// and the View type below are separate entity types, so an entity read through one set is
        /// never tracked as an entity of the other.
        /// </summary>
        public DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        /// <summary>
        /// Types ending in View are declared the same way as tables. From the context alone, EF6
        /// cannot tell them apart, so whether writes to them succeed depends on the mapped database
        /// object.
        /// </summary>
        public DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        public DbSet<Shipping_TrackAndTraceDpdConfiguration> Shipping_TrackAndTraceDpdConfigurations { get; set; }
        public DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        public DbSet<Shipping_VersandplattformConfiguration> Shipping_VersandplattformConfigurations { get; set; }
        public DbSet<Shipping_VersandplattformConfigurationMetadata> Shipping_VersandplattformConfigurationMetadatas { get; set; }
        public DbSet<Shipping_VersandplattformGeneralConfigurationSetting> Shipping_VersandplattformGeneralConfigurationSettings { get; set; }
        public DbSet<Shipping_VersandplattformPrinterConfiguration> Shipping_VersandplattformPrinterConfigurations { get; set; }
        public DbSet<Shipping_VersandplattformSync> Shipping_VersandplattformSyncs { get; set; }
        public DbSet<Shipping_VersandplattformUserConfiguration> Shipping_VersandplattformUserConfigurations { get; set; }
        public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        public DbSet<ShopCurrency> ShopCurrencies { get; set; }
        public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
        public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
        public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
        /// <summary>
        /// Type names ending in x or h take es, as in ShopScx → ShopScxes and
        /// ShopUeberverkaeufeMoeglich → ShopUeberverkaeufeMoegliches. The same rule gives Synches
        /// and Ticketsystem_AktiverAbgleiches further down.
        /// </summary>
        public DbSet<ShopScx> ShopScxes { get; set; }
        public DbSet<ShopSubshop> ShopSubshops { get; set; }
        public DbSet<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; }
        /// <summary>
        /// When a type name already ends like a plural, s is still appended: ShopVersandarten →
        /// ShopVersandartens, Sprachen → Sprachens. Callers must use these exact spellings.
        /// </summary>
        public DbSet<ShopVersandarten> ShopVersandartens { get; set; }
        public DbSet<SpecialPrice> SpecialPrices { get; set; }
        public DbSet<Sprachen> Sprachens { get; set; }
        /// <summary>
        /// Written as Entities.SqlError because System.Data.SqlClient, imported above, also
        /// declares a SqlError class. The bare name would be ambiguous between the two imported
        /// namespaces.
        /// </summary>
        public DbSet<Entities.SqlError> SqlErrors { get; set; }
        public DbSet<SqlErrorMessage> SqlErrorMessages { get; set; }
        public DbSet<Stampit> Stampits { get; set; }
        /// <summary>
        /// The Standard*View sets are exposed like any other set. Changes tracked against them are
        /// sent on SaveChanges just as they are for tables.
        /// </summary>
        public DbSet<StandardArtikelView> StandardArtikelViews { get; set; }
        public DbSet<StandardKategorieView> StandardKategorieViews { get; set; }
        public DbSet<StandardMerkmalView> StandardMerkmalViews { get; set; }
        public DbSet<State> States { get; set; }
        public DbSet<StateCategory> StateCategories { get; set; }
        public DbSet<StateLanguage> StateLanguages { get; set; }
        public DbSet<StateTradingGroup> StateTradingGroups { get; set; }
        /// <summary>
        /// Two prefixes coexist: the Statistik_ types, all ending in View, take an underscore,
        /// while the types from StatistikAuswertungstyp to StatistikVorlageOrdner do not. A search
        /// for one spelling misses the other.
        /// </summary>
        public DbSet<Statistik_AuftragsfarbenView> Statistik_AuftragsfarbenViews { get; set; }
        public DbSet<Statistik_RechnungPositionView> Statistik_RechnungPositionViews { get; set; }
        public DbSet<Statistik_RechnungView> Statistik_RechnungViews { get; set; }
        public DbSet<StatistikAuswertungstyp> StatistikAuswertungstyps { get; set; }
        public DbSet<StatistikBenutzerordner> StatistikBenutzerordners { get; set; }
        public DbSet<StatistikSteuerelement> StatistikSteuerelements { get; set; }
        public DbSet<StatistikVorlage> StatistikVorlages { get; set; }
        public DbSet<StatistikVorlageChartEinstellung> StatistikVorlageChartEinstellungs { get; set; }
        public DbSet<StatistikvorlagenOrdnerzuordnung> StatistikvorlagenOrdnerzuordnungs { get; set; }
        public DbSet<Statistikvorlagenserialisierung> Statistikvorlagenserialisierungs { get; set; }
        public DbSet<StatistikVorlageOrdner> StatistikVorlageOrdners { get; set; }
        /// <summary>
        /// Steuercache and Steuern_SteuerdatenCache are separate sets with their own entity types.
        /// Filling one does not fill the other through this context.
        /// </summary>
        public DbSet<Steuercache> Steuercaches { get; set; }
        public DbSet<SteuercacheView> SteuercacheViews { get; set; }
        /// <summary>
        /// Of the Steuern_ sets, only Steuern_SteuerdatenCache has no View suffix; all the others
        /// are View types.
        /// </summary>
        public DbSet<Steuern_PositionstypSteuerschluesselView> Steuern_PositionstypSteuerschluesselViews { get; set; }
        public DbSet<Steuern_PositionstypView> Steuern_PositionstypViews { get; set; }
        public DbSet<Steuern_SteuerdatenCache> Steuern_SteuerdatenCaches { get; set; }
        public DbSet<Steuern_SteuerdatenInternView> Steuern_SteuerdatenInternViews { get; set; }
        public DbSet<Steuern_SteuerdatenView> Steuern_SteuerdatenViews { get; set; }
        public DbSet<Steuern_SteuerschluesselDatenView> Steuern_SteuerschluesselDatenViews { get; set; }
        public DbSet<Steuern_SteuerschluesselInternView> Steuern_SteuerschluesselInternViews { get; set; }
        public DbSet<Steuern_SteuerschluesselView> Steuern_SteuerschluesselViews { get; set; }
        public DbSet<Steuern_SteuertypView> Steuern_SteuertypViews { get; set; }
        public DbSet<Steuern_SteuerzonenBlacklistInternView> Steuern_SteuerzonenBlacklistInternViews { get; set; }
        public DbSet<Steuern_UstIdKorrekturView> Steuern_UstIdKorrekturViews { get; set; }
        public DbSet<Steuern_VersandartSteuerschluesselView> Steuern_VersandartSteuerschluesselViews { get; set; }
        public DbSet<Steuern_WarengruppenSteuerschluesselView> Steuern_WarengruppenSteuerschluesselViews { get; set; }
        public DbSet<SteuerSammelkonten> SteuerSammelkontens { get; set; }
        public DbSet<StoragePlace> StoragePlaces { get; set; }
        public DbSet<StoragePlaceArticle> StoragePlaceArticles { get; set; }
        /// <summary>
        /// The history set breaks the type-plus-s pattern: the type is StoragePlaceArticleHistory
        /// but the property is StoragePlaceArticleHistoryEntries, so a search by type name plus s
        /// misses it.
        /// </summary>
        public DbSet<StoragePlaceArticleHistory> StoragePlaceArticleHistoryEntries { get; set; }
        public DbSet<Stueckliste> Stuecklistes { get; set; }
        public DbSet<StuecklisteBestandView> StuecklisteBestandViews { get; set; }
        public DbSet<StuecklisteGutschriftPosView> StuecklisteGutschriftPosViews { get; set; }
        public DbSet<StuecklisteInBestellungView> StuecklisteInBestellungViews { get; set; }
        /// <summary>
        /// The sets run in case-insensitive alphabetical order of their entity type names. That
        /// order places the lowercase subset_ types between the Stueckliste and SubStatistikZustand
        /// sets.
        /// </summary>
        public DbSet<subset_Definition> subset_Definitions { get; set; }
        public DbSet<subset_DefinitionSprache> subset_DefinitionSpraches { get; set; }
        public DbSet<subset_DefinitionStateView> subset_DefinitionStateViews { get; set; }
        public DbSet<subset_Dimension> subset_Dimensions { get; set; }
        public DbSet<subset_DimensionSprache> subset_DimensionSpraches { get; set; }
        public DbSet<SubStatistikZustand> SubStatistikZustands { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SupplierOrder> SupplierOrders { get; set; }
        public DbSet<SupplierOrderDeliveryAddress> SupplierOrderDeliveryAddresses { get; set; }
        public DbSet<SupplierOrderInvoiceAddress> SupplierOrderInvoiceAddresses { get; set; }
        /// <summary>
        /// SupplierOrderLock is an ordinary set. Any locking meaning it carries comes from how
        /// callers read and write its rows, not from EF.
        /// </summary>
        public DbSet<SupplierOrderLock> SupplierOrderLocks { get; set; }
        public DbSet<SupplierOrderPosition> SupplierOrderPositions { get; set; }
        public DbSet<SupplierOrderReminder> SupplierOrderReminders { get; set; }
        public DbSet<SupplierOrderReminderPosition> SupplierOrderReminderPositions { get; set; }
        public DbSet<SupplierOrderSupplier> SupplierOrderSuppliers { get; set; }
        /// <summary>
        /// ProductService.GetLiefArtikelAsync reads supplier articles here. It passes a caller's
        /// expression to Query or, with none, loads every row.
        /// </summary>
        public DbSet<SupplierProduct> SupplierProducts { get; set; }
        /// <summary>
        /// ProductService works on volume prices here. It loads all rows with a given
        /// LiefArtikelId, and deletes one row found either by LiefArtikelId plus the Ab threshold
        /// or by LiefArtikelPreisId.
        /// </summary>
        public DbSet<SupplierProductPrice> SupplierProductPrices { get; set; }
        /// <summary>
        /// Sync_AuthCode rows are loaded into the change tracker like any other entity. They stay
        /// in memory for the lifetime of the context instance that queried them.
        /// </summary>
        public DbSet<Sync_AuthCode> Sync_AuthCodes { get; set; }
        /// <summary>
        /// The four Sync_ Logeintrag types (Connector, DbeS, Pos, Scx) each have their own set, so
        /// a query over one log type sees none of the others.
        /// </summary>
        public DbSet<Sync_ConnectorLogeintrag> Sync_ConnectorLogeintrags { get; set; }
        public DbSet<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; }
        public DbSet<Sync_EntityPlatform> Sync_EntityPlatforms { get; set; }
        public DbSet<Sync_EntityTracking> Sync_EntityTrackings { get; set; }
        public DbSet<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; }
        public DbSet<Sync_ScxLogeintrag> Sync_ScxLogeintrags { get; set; }
        public DbSet<Sync_StepLimit> Sync_StepLimits { get; set; }
        public DbSet<Sync_SyncLogsitzung> Sync_SyncLogsitzungs { get; set; }
        public DbSet<Sync_SyncType> Sync_SyncTypes { get; set; }
        /// <summary>
        /// Synch is a separate type from the Sync_ group despite the similar name.
        /// </summary>
        public DbSet<Synch> Synches { get; set; }
        public DbSet<TaxClass> TaxClasses { get; set; }
        public DbSet<TaxKey> TaxKeys { get; set; }
        public DbSet<TaxZone> TaxZones { get; set; }
        /// <summary>
        /// GetDefaultSteuersatz joins this set to RateOfTaxes on TaxZoneId equal to SteuerzoneId
        /// and keeps the rows whose CountryCode equals the company country's ISO value. A country
        /// listed in two zones therefore offers rates from both, ordered by Priorität.
        /// </summary>
        public DbSet<TaxZoneCountry> TaxZoneCountries { get; set; }
        public DbSet<Tenant> Tenants { get; set; }
        /// <summary>
        /// Here the property name matches the type name with no plural ending. C# allows this, and
        /// callers refer to it by exactly this spelling.
        /// </summary>
        public DbSet<TextCls> TextCls { get; set; }
        /// <summary>
        /// TextFiltersSplitStreetExpressions has the same name as its type, which already ends in
        /// s, while the Exception set before it adds s. Both spellings are fixed by these
        /// declarations.
        /// </summary>
        public DbSet<TextFiltersSplitStreetException> TextFiltersSplitStreetExceptions { get; set; }
        public DbSet<TextFiltersSplitStreetExpressions> TextFiltersSplitStreetExpressions { get; set; }
        public DbSet<Ticketsystem_AbgerufeneEmailsImap> Ticketsystem_AbgerufeneEmailsImaps { get; set; }
        /// <summary>
        /// Unlike its IMAP neighbour, this property has no plural ending. Renaming it to match the
        /// others would break every caller that uses the current name.
        /// </summary>
        public DbSet<Ticketsystem_AbgerufeneEmailsPop3> Ticketsystem_AbgerufeneEmailsPop3 { get; set; }
        public DbSet<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        public DbSet<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; }
        public DbSet<Ticketsystem_AktiverAbgleich> Ticketsystem_AktiverAbgleiches { get; set; }
        public DbSet<Ticketsystem_Antwortkanal> Ticketsystem_Antwortkanals { get; set; }
        /// <summary>
        /// Email settings and their Oauth counterparts are separate entity types with one set each,
        /// on both the Ausgangskanal and the Eingangskanal side.
        /// </summary>
        public DbSet<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; }
        public DbSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        public DbSet<Ticketsystem_AusgangskanalEmailOauth> Ticketsystem_AusgangskanalEmailOauths { get; set; }
        public DbSet<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; }
        public DbSet<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
        public DbSet<Ticketsystem_EingangskanalEmailOauth> Ticketsystem_EingangskanalEmailOauths { get; set; }
        public DbSet<Ticketsystem_ErlaubterDateityp> Ticketsystem_ErlaubterDateityps { get; set; }
        public DbSet<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; }
        public DbSet<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; }
        /// <summary>
        /// Ticketsystem_Nachricht has one companion set per suffix, from Angebot to Typ, and each
        /// suffix is its own entity type. A query on Ticketsystem_Nachrichts yields
        /// Ticketsystem_Nachricht entities only.
        /// </summary>
        public DbSet<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; }
        public DbSet<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; }
        public DbSet<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; }
        public DbSet<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; }
        /// <summary>
        /// BenutzerOptionen already ends in n and still gets s, as do
        /// Ticketsystem_LabelBenutzergruppeRechtes above and Ticketsystem_TicketEckdatens below.
        /// </summary>
        public DbSet<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; }
        public DbSet<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; }
        /// <summary>
        /// Message attachments are spelled Nachrichtenanhang, not NachrichtAnhang like NotizAnhang
        /// and TelefonatAnhang. The draft attachment set is Ticketsystem_NachrichtEntwurfAnhangs.
        /// </summary>
        public DbSet<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; }
        public DbSet<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; }
        public DbSet<Ticketsystem_NachrichtEntwurfAnhang> Ticketsystem_NachrichtEntwurfAnhangs { get; set; }
        public DbSet<Ticketsystem_NachrichtEntwurfTyp> Ticketsystem_NachrichtEntwurfTyps { get; set; }
        public DbSet<Ticketsystem_NachrichtLieferantenbestellung> Ticketsystem_NachrichtLieferantenbestellungs { get; set; }
        public DbSet<Ticketsystem_NachrichtPreisanfrage> Ticketsystem_NachrichtPreisanfrages { get; set; }
        public DbSet<Ticketsystem_NachrichtRechnung> Ticketsystem_NachrichtRechnungs { get; set; }
        public DbSet<Ticketsystem_NachrichtRechnungskorrektur> Ticketsystem_NachrichtRechnungskorrekturs { get; set; }
        public DbSet<Ticketsystem_NachrichtRetoure> Ticketsystem_NachrichtRetoures { get; set; }
        public DbSet<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; }
        public DbSet<Ticketsystem_NachrichtZuEingangskanalView> Ticketsystem_NachrichtZuEingangskanalViews { get; set; }
        public DbSet<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; }
        public DbSet<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        public DbSet<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; }
        public DbSet<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        public DbSet<Ticketsystem_Setting> Ticketsystem_Settings { get; set; }
        /// <summary>
        /// The property name is the same as its element type name. Inside this class, an
        /// unqualified Ticketsystem_Status in member code therefore refers to the property, not the
        /// type.
        /// </summary>
        public DbSet<Ticketsystem_Status> Ticketsystem_Status { get; set; }
        public DbSet<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; }
        public DbSet<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; }
        public DbSet<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; }
        public DbSet<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; }
        /// <summary>
        /// Ticketsystem_Tickets holds Ticketsystem_Ticket only. The other Ticketsystem_Ticket sets
        /// (Beobachter, Eckdaten, Label, Relation and the View types) are separate types queried on
        /// their own.
        /// </summary>
        public DbSet<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }
        public DbSet<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; }
        /// <summary>
        /// Rows from this view go through the same tracking as other sets. Use AsNoTracking for
        /// reads that should not be kept by the context.
        /// </summary>
        public DbSet<Ticketsystem_TicketDsgvoDatenView> Ticketsystem_TicketDsgvoDatenViews { get; set; }
        public DbSet<Ticketsystem_TicketEckdaten> Ticketsystem_TicketEckdatens { get; set; }
        public DbSet<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; }
        /// <summary>
        /// Ticketsystem_TicketLabelsView keeps the plural Labels inside the type name and still
        /// adds s, giving Ticketsystem_TicketLabelsViews.
        /// </summary>
        public DbSet<Ticketsystem_TicketLabelsView> Ticketsystem_TicketLabelsViews { get; set; }
        public DbSet<Ticketsystem_TicketlisteView> Ticketsystem_TicketlisteViews { get; set; }
        public DbSet<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations { get; set; }
        public DbSet<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels { get; set; }
        public DbSet<Ticketsystem_VertrauenswuerdigerAbsender> Ticketsystem_VertrauenswuerdigerAbsenders { get; set; }
    }
}
#pragma warning restore 1591
