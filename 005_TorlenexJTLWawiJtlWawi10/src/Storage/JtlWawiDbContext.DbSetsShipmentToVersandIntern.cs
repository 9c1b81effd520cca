/*
 * Exposes a block of Entity Framework 6 entity sets on the shared database context, one DbSet
 * property per entity type, covering shipment and shipping types, shop, statistics, stock,
 * supplier, sync, tax, ticket system, user, sales and dispatch types. Each property gives callers
 * a LINQ query root plus the Add, Remove and Find entry points for its type. Changes made through
 * any of these sets are tracked by the same context instance and written together when SaveChanges
 * runs. Because the class is partial, these properties merge with those declared in its other
 * parts into one type, so each property name must be unique across all parts. The public setters
 * let Entity Framework assign an initialized set to every property when the context is
 * constructed.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Catel.Data;
using Catel.Logging;
using JTLWawi1_0;
using JTLWawi1_0.Common;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// A set can be reached through its property here or through Set&lt;T&gt;() on the context;
        /// both address the same entity type and the same change tracker.
        /// </summary>
        public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        public DbSet<ShipmentPackage> ShipmentPackages { get; set; }
        /// <summary>
        /// The property has the same name as its entity type, which C# accepts: inside this class
        /// the name means the property in expression position and the type where a type is
        /// expected.
        /// </summary>
        public DbSet<ShipmentPos> ShipmentPos { get; set; }
        public DbSet<ShipperAccount> ShipperAccounts { get; set; }
        public DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        public DbSet<Shipping_Message> Shipping_Messages { get; set; }
        /// <summary>
        /// Shipping_Package and ShipmentPackage are separate entity types with separate sets, so an
        /// entity added through one never shows up in queries on the other.
        /// </summary>
        public DbSet<Shipping_Package> Shipping_Packages { get; set; }
        public DbSet<Shipping_PrintDocumentType> Shipping_PrintDocumentTypes { get; set; }
        public DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        public DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        public DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        public DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        public DbSet<Shipping_State> Shipping_States { get; set; }
        public DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        public DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        /// <summary>
        /// Queries built on a set are deferred: the LINQ expression becomes SQL only when it is
        /// enumerated or ends in an operator such as ToList, First or Count, and each new
        /// enumeration runs the query again.
        /// </summary>
        public DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        public DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        public DbSet<ShopCurrency> ShopCurrencies { get; set; }
        public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
        public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
        public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
        public DbSet<ShopSubshop> ShopSubshops { get; set; }
        /// <summary>
        /// Find looks first among entities this context already tracks and only queries the
        /// database when none matches the key; passing the wrong number or types of key values
        /// throws.
        /// </summary>
        public DbSet<SpecialPrice> SpecialPrices { get; set; }
        public DbSet<Sprachen> Sprachens { get; set; }
        public DbSet<SqlError> SqlErrors { get; set; }
        public DbSet<SqlErrorMessage> SqlErrorMessages { get; set; }
        public DbSet<Stampit> Stampits { get; set; }
        public DbSet<StandardArtikelView> StandardArtikelViews { get; set; }
        public DbSet<StandardKategorieView> StandardKategorieViews { get; set; }
        public DbSet<StandardMerkmalView> StandardMerkmalViews { get; set; }
        /// <summary>
        /// Entities returned by queries on a set are tracked by default, so later property changes
        /// are written on SaveChanges; adding AsNoTracking to a query skips tracking for read-only
        /// use.
        /// </summary>
        public DbSet<State> States { get; set; }
        public DbSet<StateCategory> StateCategories { get; set; }
        public DbSet<StateLanguage> StateLanguages { get; set; }
        public DbSet<StateTradingGroup> StateTradingGroups { get; set; }
        public DbSet<Statistik_AuftragsfarbenView> Statistik_AuftragsfarbenViews { get; set; }
        public DbSet<StatistikAuswertungstyp> StatistikAuswertungstyps { get; set; }
        public DbSet<StatistikBenutzerordner> StatistikBenutzerordners { get; set; }
        public DbSet<StatistikSteuerelement> StatistikSteuerelements { get; set; }
        public DbSet<StatistikVorlage> StatistikVorlages { get; set; }
        public DbSet<StatistikVorlageChartEinstellung> StatistikVorlageChartEinstellungs { get; set; }
        public DbSet<StatistikvorlagenOrdnerzuordnung> StatistikvorlagenOrdnerzuordnungs { get; set; }
        public DbSet<Statistikvorlagenserialisierung> Statistikvorlagenserialisierungs { get; set; }
        public DbSet<StatistikVorlageOrdner> StatistikVorlageOrdners { get; set; }
        /// <summary>
        /// Add only puts an entity into the Added state; the insert happens at SaveChanges, and if
        /// that throws, the entries keep their pending state.
        /// </summary>
        public DbSet<Steuercache> Steuercaches { get; set; }
        public DbSet<SteuercacheView> SteuercacheViews { get; set; }
        public DbSet<SteuerSammelkonten> SteuerSammelkontens { get; set; }
        public DbSet<StoragePlace> StoragePlaces { get; set; }
        public DbSet<StoragePlaceArticle> StoragePlaceArticles { get; set; }
        public DbSet<Stueckliste> Stuecklistes { get; set; }
        public DbSet<StuecklisteGutschriftPosView> StuecklisteGutschriftPosViews { get; set; }
        public DbSet<StuecklisteInBestellungView> StuecklisteInBestellungViews { get; set; }
        public DbSet<SubStatistikZustand> SubStatistikZustands { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SupplierOrder> SupplierOrders { get; set; }
        public DbSet<SupplierOrderDeliveryAddress> SupplierOrderDeliveryAddresses { get; set; }
        public DbSet<SupplierOrderInvoiceAddress> SupplierOrderInvoiceAddresses { get; set; }
        /// <summary>
        /// Remove marks a tracked entity as Deleted for the next SaveChanges; calling it with an
        /// entity this context does not track throws InvalidOperationException.
        /// </summary>
        public DbSet<SupplierOrderLock> SupplierOrderLocks { get; set; }
        public DbSet<SupplierOrderPosition> SupplierOrderPositions { get; set; }
        public DbSet<SupplierOrderReminder> SupplierOrderReminders { get; set; }
        public DbSet<SupplierOrderReminderPosition> SupplierOrderReminderPositions { get; set; }
        public DbSet<SupplierOrderSupplier> SupplierOrderSuppliers { get; set; }
        public DbSet<SupplierProduct> SupplierProducts { get; set; }
        public DbSet<SupplierProductPrice> SupplierProductPrices { get; set; }
        /// <summary>
        /// The Local property of a set returns the tracked entities of that type that are not
        /// marked Deleted, without a database round trip.
        /// </summary>
        public DbSet<Sync_AuthCode> Sync_AuthCodes { get; set; }
        public DbSet<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; }
        public DbSet<Sync_EntityPlatform> Sync_EntityPlatforms { get; set; }
        public DbSet<Sync_EntityTracking> Sync_EntityTrackings { get; set; }
        public DbSet<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; }
        public DbSet<Sync_SyncLogsitzung> Sync_SyncLogsitzungs { get; set; }
        public DbSet<Sync_SyncType> Sync_SyncTypes { get; set; }
        public DbSet<Synch> Synches { get; set; }
        public DbSet<TaxClass> TaxClasses { get; set; }
        public DbSet<TaxKey> TaxKeys { get; set; }
        public DbSet<TaxZone> TaxZones { get; set; }
        public DbSet<TaxZoneCountry> TaxZoneCountries { get; set; }
        public DbSet<Tenant> Tenants { get; set; }
        /// <summary>
        /// TextCls is used as both the property name and the entity type name, so callers write
        /// context.TextCls to reach the set.
        /// </summary>
        public DbSet<TextCls> TextCls { get; set; }
        public DbSet<TextFiltersSplitStreetException> TextFiltersSplitStreetExceptions { get; set; }
        public DbSet<TextFiltersSplitStreetExpressions> TextFiltersSplitStreetExpressions { get; set; }
        public DbSet<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        public DbSet<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; }
        public DbSet<Ticketsystem_AktiverAbgleich> Ticketsystem_AktiverAbgleiches { get; set; }
        public DbSet<Ticketsystem_Antwortkanal> Ticketsystem_Antwortkanals { get; set; }
        public DbSet<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; }
        public DbSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        public DbSet<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; }
        public DbSet<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
        public DbSet<Ticketsystem_ErlaubterDateityp> Ticketsystem_ErlaubterDateityps { get; set; }
        public DbSet<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; }
        public DbSet<Ticketsystem_GeleseneEmail> Ticketsystem_GeleseneEmails { get; set; }
        public DbSet<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; }
        public DbSet<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; }
        public DbSet<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; }
        public DbSet<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; }
        public DbSet<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; }
        public DbSet<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; }
        public DbSet<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; }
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
        public DbSet<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; }
        public DbSet<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        public DbSet<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; }
        public DbSet<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        public DbSet<Ticketsystem_Setting> Ticketsystem_Settings { get; set; }
        /// <summary>
        /// This property also shares its name with its entity type and has no plural form, unlike
        /// most neighbouring sets.
        /// </summary>
        public DbSet<Ticketsystem_Status> Ticketsystem_Status { get; set; }
        public DbSet<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; }
        public DbSet<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; }
        public DbSet<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; }
        public DbSet<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; }
        /// <summary>
        /// Since the setter is public, a caller can replace a set or assign null; after null, any
        /// use of the property throws NullReferenceException.
        /// </summary>
        public DbSet<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }
        public DbSet<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; }
        public DbSet<Ticketsystem_TicketEckdaten> Ticketsystem_TicketEckdatens { get; set; }
        public DbSet<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; }
        public DbSet<Ticketsystem_TicketLabelsView> Ticketsystem_TicketLabelsViews { get; set; }
        public DbSet<Ticketsystem_TicketlisteView> Ticketsystem_TicketlisteViews { get; set; }
        public DbSet<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations { get; set; }
        public DbSet<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels { get; set; }
        public DbSet<Ticketsystem_VertrauenswuerdigerAbsender> Ticketsystem_VertrauenswuerdigerAbsenders { get; set; }
        public DbSet<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; }
        public DbSet<UmsatzzuordnungLog> UmsatzzuordnungLogs { get; set; }
        public DbSet<UniqueSession> UniqueSessions { get; set; }
        public DbSet<Unit> Units { get; set; }
        public DbSet<UnitLanguage> UnitLanguages { get; set; }
        public DbSet<UpdateInfo> UpdateInfoes { get; set; }
        public DbSet<UpdateLog> UpdateLogs { get; set; }
        /// <summary>
        /// All sets belong to one context instance, so the DbContext rule of use from one thread at
        /// a time applies to every property here.
        /// </summary>
        public DbSet<User> Users { get; set; }
        public DbSet<UserCompany> UserCompanies { get; set; }
        public DbSet<UserControlSetting> UserControlSettings { get; set; }
        public DbSet<UserLayout> UserLayouts { get; set; }
        public DbSet<UserSetting> UserSettings { get; set; }
        public DbSet<VerfuegbarkeitsAnfrage> VerfuegbarkeitsAnfrages { get; set; }
        public DbSet<Verkauf_AuftragPositionAttribut> Verkauf_AuftragPositionAttributs { get; set; }
        public DbSet<Verkauf_StandardadresseView> Verkauf_StandardadresseViews { get; set; }
        public DbSet<Verkauf_StandardBestellungCacheView> Verkauf_StandardBestellungCacheViews { get; set; }
        public DbSet<Verkauf_StandardBestellungView> Verkauf_StandardBestellungViews { get; set; }
        /// <summary>
        /// The property Verkauf_Vorgangsstatus exposes entities of type Verkauf_Vorgangsstatu;
        /// callers must use both names exactly as written.
        /// </summary>
        public DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; }
        public DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; }
        public DbSet<Versand_BestellPosLieferInfoProLagerVirtuellView> Versand_BestellPosLieferInfoProLagerVirtuellViews { get; set; }
        public DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; }
        public DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; }
        public DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; }
        public DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; }
        public DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; }
        public DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; }
        public DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; }
        public DbSet<VersandInfo> VersandInfoes { get; set; }
        /// <summary>
        /// This property name carries no plural suffix and matches its entity type name exactly, so
        /// code reaching the set must use it in that form.
        /// </summary>
        public DbSet<VersandIntern_BestellPosLieferInfoFifo2012View> VersandIntern_BestellPosLieferInfoFifo2012View { get; set; }
        /// <summary>
        /// This set and the one above hold distinct entity types, so a query against one never
        /// returns rows of the other.
        /// </summary>
        public DbSet<VersandIntern_BestellPosLieferInfoNonFifoView> VersandIntern_BestellPosLieferInfoNonFifoViews { get; set; }
    }
}
