/*
 * Declares, as public auto-properties of this partial context class, one Entity Framework 6
 * DbSet<T> for each entity type it lists, with names running from ShipmentMethodLanguage to
 * VersandIntern_BestellPosLieferInfoFifo2012View. No property here has an initializer, and no line
 * here assigns one, so each set holds null until something writes it through its public setter.
 * Callers reach the sets either through IJtlWawiDbContext or through the class directly, and then
 * query, add or remove through them. Each getter and setter is public, so any holder of the object
 * can replace a set at any time, and every later read returns the replacement.
 */
using System;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable {

        /// <summary>
        /// Each property below has this same shape: a public getter and setter over a backing field
        /// the compiler generates, so replacing one set never changes another. In Entity Framework
        /// 6, DbSet&lt;T&gt; has a protected constructor and virtual members, so a derived class or
        /// a mocking library can build an instance to pass to any of these setters. The generic
        /// argument fixes the element type that queries over the set return.
        /// </summary>
        public System.Data.Entity.DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        public System.Data.Entity.DbSet<ShipmentPackage> ShipmentPackages { get; set; }
        /// <summary>
        /// The property has the same name as its entity type, ShipmentPos. Inside this class, an
        /// expression such as ShipmentPos.Member is resolved by the C# rule for a member named like
        /// its type, so it can reach instance members of the set or static members of the entity.
        /// Outside the class, the property is always reached through an instance.
        /// </summary>
        public System.Data.Entity.DbSet<ShipmentPos> ShipmentPos { get; set; }
        public System.Data.Entity.DbSet<ShipperAccount> ShipperAccounts { get; set; }
        public System.Data.Entity.DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        public System.Data.Entity.DbSet<Shipping_Message> Shipping_Messages { get; set; }
        public System.Data.Entity.DbSet<Shipping_Package> Shipping_Packages { get; set; }
        public System.Data.Entity.DbSet<Shipping_PrintDocumentType> Shipping_PrintDocumentTypes { get; set; }
        public System.Data.Entity.DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        public System.Data.Entity.DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        public System.Data.Entity.DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        public System.Data.Entity.DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        public System.Data.Entity.DbSet<Shipping_State> Shipping_States { get; set; }
        public System.Data.Entity.DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        public System.Data.Entity.DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        /// <summary>
        /// The property name keeps the plural "Configurations" from the type name and then adds
        /// another s after View. Names in this list do not follow one pluralizing rule, so copy
        /// each name as written rather than deriving it from the entity type.
        /// </summary>
        public System.Data.Entity.DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        public System.Data.Entity.DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        public System.Data.Entity.DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        public System.Data.Entity.DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        public System.Data.Entity.DbSet<ShopCurrency> ShopCurrencies { get; set; }
        public System.Data.Entity.DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
        public System.Data.Entity.DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
        public System.Data.Entity.DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
        public System.Data.Entity.DbSet<ShopSubshop> ShopSubshops { get; set; }
        public System.Data.Entity.DbSet<SpecialPrice> SpecialPrices { get; set; }
        /// <summary>
        /// The plural here is formed by adding s to Sprachen. Callers must use Sprachens exactly,
        /// or the code will not compile.
        /// </summary>
        public System.Data.Entity.DbSet<Sprachen> Sprachens { get; set; }
        /// <summary>
        /// SqlErrors and SqlErrorMessages are separate sets of separate element types. Assigning
        /// one of them has no effect on the other.
        /// </summary>
        public System.Data.Entity.DbSet<SqlError> SqlErrors { get; set; }
        public System.Data.Entity.DbSet<SqlErrorMessage> SqlErrorMessages { get; set; }
        public System.Data.Entity.DbSet<Stampit> Stampits { get; set; }
        public System.Data.Entity.DbSet<StandardArtikelView> StandardArtikelViews { get; set; }
        public System.Data.Entity.DbSet<StandardKategorieView> StandardKategorieViews { get; set; }
        public System.Data.Entity.DbSet<StandardMerkmalView> StandardMerkmalViews { get; set; }
        public System.Data.Entity.DbSet<State> States { get; set; }
        public System.Data.Entity.DbSet<StateCategory> StateCategories { get; set; }
        public System.Data.Entity.DbSet<StateLanguage> StateLanguages { get; set; }
        public System.Data.Entity.DbSet<StateTradingGroup> StateTradingGroups { get; set; }
        public System.Data.Entity.DbSet<Statistik_AuftragsfarbenView> Statistik_AuftragsfarbenViews { get; set; }
        public System.Data.Entity.DbSet<StatistikAuswertungstyp> StatistikAuswertungstyps { get; set; }
        public System.Data.Entity.DbSet<StatistikBenutzerordner> StatistikBenutzerordners { get; set; }
        public System.Data.Entity.DbSet<StatistikSteuerelement> StatistikSteuerelements { get; set; }
        public System.Data.Entity.DbSet<StatistikVorlage> StatistikVorlages { get; set; }
        public System.Data.Entity.DbSet<StatistikVorlageChartEinstellung> StatistikVorlageChartEinstellungs { get; set; }
        public System.Data.Entity.DbSet<StatistikvorlagenOrdnerzuordnung> StatistikvorlagenOrdnerzuordnungs { get; set; }
        public System.Data.Entity.DbSet<Statistikvorlagenserialisierung> Statistikvorlagenserialisierungs { get; set; }
        public System.Data.Entity.DbSet<StatistikVorlageOrdner> StatistikVorlageOrdners { get; set; }
        public System.Data.Entity.DbSet<Steuercache> Steuercaches { get; set; }
        public System.Data.Entity.DbSet<SteuercacheView> SteuercacheViews { get; set; }
        public System.Data.Entity.DbSet<SteuerSammelkonten> SteuerSammelkontens { get; set; }
        public System.Data.Entity.DbSet<StoragePlace> StoragePlaces { get; set; }
        public System.Data.Entity.DbSet<StoragePlaceArticle> StoragePlaceArticles { get; set; }
        public System.Data.Entity.DbSet<Stueckliste> Stuecklistes { get; set; }
        public System.Data.Entity.DbSet<StuecklisteGutschriftPosView> StuecklisteGutschriftPosViews { get; set; }
        public System.Data.Entity.DbSet<StuecklisteInBestellungView> StuecklisteInBestellungViews { get; set; }
        public System.Data.Entity.DbSet<SubStatistikZustand> SubStatistikZustands { get; set; }
        /// <summary>
        /// Until it is assigned, a set such as Suppliers reads as null. A call like
        /// Suppliers.Where(p) then fails at once in Queryable.Where with an ArgumentNullException,
        /// before any enumeration, and Suppliers.Add throws a NullReferenceException.
        /// </summary>
        public System.Data.Entity.DbSet<Supplier> Suppliers { get; set; }
        public System.Data.Entity.DbSet<SupplierOrder> SupplierOrders { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderDeliveryAddress> SupplierOrderDeliveryAddresses { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderInvoiceAddress> SupplierOrderInvoiceAddresses { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderLock> SupplierOrderLocks { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderPosition> SupplierOrderPositions { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderReminder> SupplierOrderReminders { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderReminderPosition> SupplierOrderReminderPositions { get; set; }
        public System.Data.Entity.DbSet<SupplierOrderSupplier> SupplierOrderSuppliers { get; set; }
        public System.Data.Entity.DbSet<SupplierProduct> SupplierProducts { get; set; }
        public System.Data.Entity.DbSet<SupplierProductPrice> SupplierProductPrices { get; set; }
        /// <summary>
        /// The setters accept any value, null included, and check nothing. After Sync_AuthCodes =
        /// null, the next read returns null, and the failures described for Suppliers apply again.
        /// </summary>
        public System.Data.Entity.DbSet<Sync_AuthCode> Sync_AuthCodes { get; set; }
        public System.Data.Entity.DbSet<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; }
        public System.Data.Entity.DbSet<Sync_EntityPlatform> Sync_EntityPlatforms { get; set; }
        public System.Data.Entity.DbSet<Sync_EntityTracking> Sync_EntityTrackings { get; set; }
        public System.Data.Entity.DbSet<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; }
        public System.Data.Entity.DbSet<Sync_SyncLogsitzung> Sync_SyncLogsitzungs { get; set; }
        public System.Data.Entity.DbSet<Sync_SyncType> Sync_SyncTypes { get; set; }
        /// <summary>
        /// The plural of Synch is formed with "es", unlike the "s" added to the Sync_ names just
        /// above.
        /// </summary>
        public System.Data.Entity.DbSet<Synch> Synches { get; set; }
        public System.Data.Entity.DbSet<TaxClass> TaxClasses { get; set; }
        public System.Data.Entity.DbSet<TaxKey> TaxKeys { get; set; }
        public System.Data.Entity.DbSet<TaxZone> TaxZones { get; set; }
        public System.Data.Entity.DbSet<TaxZoneCountry> TaxZoneCountries { get; set; }
        public System.Data.Entity.DbSet<Tenant> Tenants { get; set; }
        /// <summary>
        /// As with ShipmentPos, the property name TextCls equals its type name and gets no plural
        /// ending, and the same C# name-resolution rule applies inside the class.
        /// </summary>
        public System.Data.Entity.DbSet<TextCls> TextCls { get; set; }
        public System.Data.Entity.DbSet<TextFiltersSplitStreetException> TextFiltersSplitStreetExceptions { get; set; }
        public System.Data.Entity.DbSet<TextFiltersSplitStreetExpressions> TextFiltersSplitStreetExpressions { get; set; }
        /// <summary>
        /// All the Ticketsystem_ sets, from here through Ticketsystem_VordefinierteAntworts, share
        /// one prefix. The endings differ, though: most add s, Ticketsystem_AktiverAbgleiches adds
        /// es, and Ticketsystem_Status adds nothing.
        /// </summary>
        public System.Data.Entity.DbSet<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_AktiverAbgleich> Ticketsystem_AktiverAbgleiches { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Antwortkanal> Ticketsystem_Antwortkanals { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_ErlaubterDateityp> Ticketsystem_ErlaubterDateityps { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_GeleseneEmail> Ticketsystem_GeleseneEmails { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurfAnhang> Ticketsystem_NachrichtEntwurfAnhangs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurfTyp> Ticketsystem_NachrichtEntwurfTyps { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtLieferantenbestellung> Ticketsystem_NachrichtLieferantenbestellungs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtPreisanfrage> Ticketsystem_NachrichtPreisanfrages { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtRechnung> Ticketsystem_NachrichtRechnungs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtRechnungskorrektur> Ticketsystem_NachrichtRechnungskorrekturs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtRetoure> Ticketsystem_NachrichtRetoures { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Setting> Ticketsystem_Settings { get; set; }
        /// <summary>
        /// This property name is identical to its type name, Ticketsystem_Status, with no plural
        /// ending. Inside the class, an expression using this name binds under the same rule noted
        /// for ShipmentPos.
        /// </summary>
        public System.Data.Entity.DbSet<Ticketsystem_Status> Ticketsystem_Status { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; }
        /// <summary>
        /// Sets for related entity types, such as Ticketsystem_Tickets and
        /// Ticketsystem_TicketLabels, are independent properties. Assigning one does not fill,
        /// clear or link any other.
        /// </summary>
        public System.Data.Entity.DbSet<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketEckdaten> Ticketsystem_TicketEckdatens { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketLabelsView> Ticketsystem_TicketLabelsViews { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketlisteView> Ticketsystem_TicketlisteViews { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_VertrauenswuerdigerAbsender> Ticketsystem_VertrauenswuerdigerAbsenders { get; set; }
        public System.Data.Entity.DbSet<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; }
        public System.Data.Entity.DbSet<UmsatzzuordnungLog> UmsatzzuordnungLogs { get; set; }
        public System.Data.Entity.DbSet<UniqueSession> UniqueSessions { get; set; }
        public System.Data.Entity.DbSet<Unit> Units { get; set; }
        public System.Data.Entity.DbSet<UnitLanguage> UnitLanguages { get; set; }
        /// <summary>
        /// The plural here adds "es" to UpdateInfo, giving UpdateInfoes, the same pattern used
        /// later by VersandInfoes.
        /// </summary>
        public System.Data.Entity.DbSet<UpdateInfo> UpdateInfoes { get; set; }
        public System.Data.Entity.DbSet<UpdateLog> UpdateLogs { get; set; }
        public System.Data.Entity.DbSet<User> Users { get; set; }
        public System.Data.Entity.DbSet<UserCompany> UserCompanies { get; set; }
        public System.Data.Entity.DbSet<UserControlSetting> UserControlSettings { get; set; }
        public System.Data.Entity.DbSet<UserLayout> UserLayouts { get; set; }
        public System.Data.Entity.DbSet<UserSetting> UserSettings { get; set; }
        public System.Data.Entity.DbSet<VerfuegbarkeitsAnfrage> VerfuegbarkeitsAnfrages { get; set; }
        public System.Data.Entity.DbSet<Verkauf_AuftragPositionAttribut> Verkauf_AuftragPositionAttributs { get; set; }
        public System.Data.Entity.DbSet<Verkauf_StandardadresseView> Verkauf_StandardadresseViews { get; set; }
        public System.Data.Entity.DbSet<Verkauf_StandardBestellungCacheView> Verkauf_StandardBestellungCacheViews { get; set; }
        public System.Data.Entity.DbSet<Verkauf_StandardBestellungView> Verkauf_StandardBestellungViews { get; set; }
        /// <summary>
        /// The entity type is named Verkauf_Vorgangsstatu, and the property adds an s, giving
        /// Verkauf_Vorgangsstatus. The type name is not a shortened form of the property name, so
        /// generic code that refers to this set must name the type exactly as written.
        /// </summary>
        public System.Data.Entity.DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; }
        /// <summary>
        /// The Versand_ sets run from here to Versand_Versandlagers. Each has its own element type,
        /// so a query over one set returns only that type's shape.
        /// </summary>
        public System.Data.Entity.DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; }
        public System.Data.Entity.DbSet<Versand_BestellPosLieferInfoProLagerVirtuellView> Versand_BestellPosLieferInfoProLagerVirtuellViews { get; set; }
        public System.Data.Entity.DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; }
        public System.Data.Entity.DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; }
        public System.Data.Entity.DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; }
        public System.Data.Entity.DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; }
        public System.Data.Entity.DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; }
        public System.Data.Entity.DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; }
        public System.Data.Entity.DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; }
        public System.Data.Entity.DbSet<VersandInfo> VersandInfoes { get; set; }
        /// <summary>
        /// The last set in this part keeps the property name identical to its type name,
        /// VersandIntern_BestellPosLieferInfoFifo2012View, with no plural ending. Inside the class
        /// it resolves under the rule noted for ShipmentPos.
        /// </summary>
        public System.Data.Entity.DbSet<VersandIntern_BestellPosLieferInfoFifo2012View> VersandIntern_BestellPosLieferInfoFifo2012View { get; set; }
    }
}
