/*
 * Exposes 157 Entity Framework 6 DbSet<T> properties on the partial context JtlWawiDbContext, one
 * per entity or view type, in alphabetical order of type name ignoring case, from
 * Ticketsystem_VordefinierteAntwort to WMS_PermanentInventurOptionen. This part holds no logic.
 * DbContext fills each property when a context instance is constructed, and callers read or change
 * rows through them with LINQ and SaveChanges. Repeating the base list DbContext and
 * IJtlWawiDbContext here is legal C#, as long as every part of the partial class names the same
 * base class.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext:DbContext,IJtlWawiDbContext
    {
        /// <summary>
        /// The base DbContext constructor finds public DbSet&lt;T&gt; properties with setters and
        /// assigns a set to each one, so these auto-properties are never null on a freshly built
        /// context. Assigning a different object later replaces what callers get, and the
        /// replacement is not tied to this context's change tracker.
        /// </summary>
        public DbSet<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; }
        /// <summary>
        /// The property name is the same as its entity type name rather than a plural. C# allows
        /// this, but code must write context.UmlagerungPos exactly. Inside this class, a bare
        /// UmlagerungPos can be read as either the type or the property, depending on where it is
        /// used.
        /// </summary>
        public DbSet<UmlagerungPos> UmlagerungPos { get; set; }
        public DbSet<UmsatzzuordnungLog> UmsatzzuordnungLogs { get; set; }
        public DbSet<UniqueSession> UniqueSessions { get; set; }
        public DbSet<Unit> Units { get; set; }
        public DbSet<UnitLanguage> UnitLanguages { get; set; }
        /// <summary>
        /// This property pluralizes with "es" (UpdateInfoes), as do several others below, such as
        /// Verkauf_AuftragStornoes and WaehrungIsoes. By EF6 convention the table name is derived
        /// from the entity type, not from this property name, so renaming the property changes only
        /// the C# code that refers to it.
        /// </summary>
        public DbSet<UpdateInfo> UpdateInfoes { get; set; }
        public DbSet<UpdateLog> UpdateLogs { get; set; }
        public DbSet<UpdateMigration> UpdateMigrations { get; set; }
        public DbSet<UsageStatisticsActive> UsageStatisticsActives { get; set; }
        /// <summary>
        /// Queries written against any of these sets are deferred. Nothing reaches the database
        /// until the query is enumerated, and each new enumeration sends the query again.
        /// </summary>
        public DbSet<User> Users { get; set; }
        public DbSet<UserCompany> UserCompanies { get; set; }
        public DbSet<UserControlSetting> UserControlSettings { get; set; }
        public DbSet<UserLayout> UserLayouts { get; set; }
        public DbSet<UserSession> UserSessions { get; set; }
        public DbSet<UserSetting> UserSettings { get; set; }
        /// <summary>
        /// Types whose names end in View are exposed exactly like the other types. EF6 requires a
        /// key for every type exposed here. If any single type has no key it can find, building the
        /// model fails, and every set on the context becomes unusable, not just that one.
        /// </summary>
        public DbSet<VarkombiBestandView> VarkombiBestandViews { get; set; }
        public DbSet<VerfuegbarkeitsAnfrage> VerfuegbarkeitsAnfrages { get; set; }
        /// <summary>
        /// Find on a set such as this one first looks in the entities this context already tracks,
        /// and only queries the database when no tracked entity has that key.
        /// </summary>
        public DbSet<Verkauf_Auftrag> Verkauf_Auftrags { get; set; }
        public DbSet<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; }
        public DbSet<Verkauf_AuftragAdresseLog> Verkauf_AuftragAdresseLogs { get; set; }
        public DbSet<Verkauf_AuftragAdresseView> Verkauf_AuftragAdresseViews { get; set; }
        public DbSet<Verkauf_AuftragAttribut> Verkauf_AuftragAttributs { get; set; }
        public DbSet<Verkauf_AuftragAttributSprache> Verkauf_AuftragAttributSpraches { get; set; }
        public DbSet<Verkauf_AuftragAusgabeDateien> Verkauf_AuftragAusgabeDateiens { get; set; }
        public DbSet<Verkauf_AuftragAusgabeDateienView> Verkauf_AuftragAusgabeDateienViews { get; set; }
        public DbSet<Verkauf_AuftragEckdaten> Verkauf_AuftragEckdatens { get; set; }
        public DbSet<Verkauf_AuftragEckdatenView> Verkauf_AuftragEckdatenViews { get; set; }
        public DbSet<Verkauf_AuftragFile> Verkauf_AuftragFiles { get; set; }
        public DbSet<Verkauf_AuftragFileView> Verkauf_AuftragFileViews { get; set; }
        public DbSet<Verkauf_AuftragKampagne> Verkauf_AuftragKampagnes { get; set; }
        public DbSet<Verkauf_AuftragKampagneView> Verkauf_AuftragKampagneViews { get; set; }
        public DbSet<Verkauf_Auftragkosten> Verkauf_Auftragkostens { get; set; }
        public DbSet<Verkauf_AuftragLabel> Verkauf_AuftragLabels { get; set; }
        public DbSet<Verkauf_AuftragLieferadresseView> Verkauf_AuftragLieferadresseViews { get; set; }
        public DbSet<Verkauf_AuftragLog> Verkauf_AuftragLogs { get; set; }
        public DbSet<Verkauf_AuftragMergeLog> Verkauf_AuftragMergeLogs { get; set; }
        /// <summary>
        /// Entities added or removed through any set stay pending in this one context until
        /// SaveChanges is called. SaveChanges then writes the pending work from all sets together,
        /// not just from the set that was used.
        /// </summary>
        public DbSet<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; }
        public DbSet<Verkauf_AuftragPositionEckdaten> Verkauf_AuftragPositionEckdatens { get; set; }
        public DbSet<Verkauf_AuftragPositionEckdatenView> Verkauf_AuftragPositionEckdatenViews { get; set; }
        public DbSet<Verkauf_AuftragPositionEigenschaft> Verkauf_AuftragPositionEigenschafts { get; set; }
        public DbSet<Verkauf_AuftragPositionEigenschaftLog> Verkauf_AuftragPositionEigenschaftLogs { get; set; }
        public DbSet<Verkauf_AuftragPositionEigenschaftView> Verkauf_AuftragPositionEigenschaftViews { get; set; }
        public DbSet<Verkauf_AuftragPositionFile> Verkauf_AuftragPositionFiles { get; set; }
        public DbSet<Verkauf_AuftragPositionFileView> Verkauf_AuftragPositionFileViews { get; set; }
        public DbSet<Verkauf_AuftragPositionIntervall> Verkauf_AuftragPositionIntervalls { get; set; }
        public DbSet<Verkauf_AuftragPositionIntervallLog> Verkauf_AuftragPositionIntervallLogs { get; set; }
        public DbSet<Verkauf_AuftragPositionLog> Verkauf_AuftragPositionLogs { get; set; }
        public DbSet<Verkauf_AuftragPositionTeilmengen> Verkauf_AuftragPositionTeilmengens { get; set; }
        public DbSet<Verkauf_AuftragPositionTeilmengenKonfiguration> Verkauf_AuftragPositionTeilmengenKonfigurations { get; set; }
        public DbSet<Verkauf_AuftragPositionView> Verkauf_AuftragPositionViews { get; set; }
        public DbSet<Verkauf_AuftragRechnungsadresseView> Verkauf_AuftragRechnungsadresseViews { get; set; }
        /// <summary>
        /// Verkauf_AuftragStornogrund and Verkauf_AuftragStornoSperre come after
        /// Verkauf_AuftragStorno and are separate sets with their own entity types. Rows in one set
        /// are not loaded by querying another set unless the query says so.
        /// </summary>
        public DbSet<Verkauf_AuftragStorno> Verkauf_AuftragStornoes { get; set; }
        public DbSet<Verkauf_AuftragStornogrund> Verkauf_AuftragStornogrunds { get; set; }
        public DbSet<Verkauf_AuftragStornoSperre> Verkauf_AuftragStornoSperres { get; set; }
        public DbSet<Verkauf_AuftragText> Verkauf_AuftragTexts { get; set; }
        public DbSet<Verkauf_AuftragTextView> Verkauf_AuftragTextViews { get; set; }
        public DbSet<Verkauf_AuftragView> Verkauf_AuftragViews { get; set; }
        public DbSet<Verkauf_AuftragZahlungsinfo> Verkauf_AuftragZahlungsinfoes { get; set; }
        public DbSet<Verkauf_AuftragZahlungsinfoLog> Verkauf_AuftragZahlungsinfoLogs { get; set; }
        public DbSet<Verkauf_AuftragZahlungsinfoView> Verkauf_AuftragZahlungsinfoViews { get; set; }
        public DbSet<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; }
        public DbSet<Verkauf_ExterneRechnungDokument> Verkauf_ExterneRechnungDokuments { get; set; }
        public DbSet<Verkauf_ExterneRechnungEckdaten> Verkauf_ExterneRechnungEckdatens { get; set; }
        public DbSet<Verkauf_ExterneRechnungEckdatenView> Verkauf_ExterneRechnungEckdatenViews { get; set; }
        public DbSet<Verkauf_ExterneRechnungPosition> Verkauf_ExterneRechnungPositions { get; set; }
        public DbSet<Verkauf_ExterneRechnungPositionView> Verkauf_ExterneRechnungPositionViews { get; set; }
        public DbSet<Verkauf_ExterneRechnungPositionZusatzdaten> Verkauf_ExterneRechnungPositionZusatzdatens { get; set; }
        public DbSet<Verkauf_ExterneRechnungView> Verkauf_ExterneRechnungViews { get; set; }
        public DbSet<Verkauf_ExterneRechnungZusatzdaten> Verkauf_ExterneRechnungZusatzdatens { get; set; }
        public DbSet<Verkauf_StandardAuftragCacheView> Verkauf_StandardAuftragCacheViews { get; set; }
        public DbSet<Verkauf_StandardAuftragView> Verkauf_StandardAuftragViews { get; set; }
        public DbSet<Verkauf_StandardKundeView> Verkauf_StandardKundeViews { get; set; }
        public DbSet<Verkauf_StandardLieferadresseCacheView> Verkauf_StandardLieferadresseCacheViews { get; set; }
        public DbSet<Verkauf_StandardLieferadresseView> Verkauf_StandardLieferadresseViews { get; set; }
        public DbSet<Verkauf_StandardRechnungsadresseCacheView> Verkauf_StandardRechnungsadresseCacheViews { get; set; }
        public DbSet<Verkauf_StandardRechnungsadresseView> Verkauf_StandardRechnungsadresseViews { get; set; }
        /// <summary>
        /// The property name Verkauf_Vorgangsstatus differs from its entity type name
        /// Verkauf_Vorgangsstatu. Code must use each name exactly as declared.
        /// </summary>
        public DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; }
        public DbSet<Verkauf_VorgangsstatusView> Verkauf_VorgangsstatusViews { get; set; }
        public DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; }
        public DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; }
        public DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; }
        public DbSet<Versand_BestellungLieferInfoProLagerView> Versand_BestellungLieferInfoProLagerViews { get; set; }
        public DbSet<Versand_BestellungLieferInfoView> Versand_BestellungLieferInfoViews { get; set; }
        public DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; }
        public DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; }
        public DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; }
        public DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; }
        public DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; }
        public DbSet<VersandInfo> VersandInfoes { get; set; }
        public DbSet<VersandIntern_BestellPosLieferInfoProLagerView> VersandIntern_BestellPosLieferInfoProLagerViews { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property ends in View, not Views, and so does
        /// VersandIntern_BestellungLieferInfoProLagerFifo2012View below. Code referring to either
        /// one must use the singular form as declared.
        /// </summary>
        public DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; }
        /// <summary>
        /// VersandIntern_BestellPosOffenNonFifoView and VersandIntern_BestellPosOffenView are
        /// distinct entity types. Each is queried through its own set, and no set here combines
        /// them.
        /// </summary>
        public DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; }
        public DbSet<VersandIntern_BestellPosOffenView> VersandIntern_BestellPosOffenViews { get; set; }
        public DbSet<VersandIntern_BestellungBezahltView> VersandIntern_BestellungBezahltViews { get; set; }
        public DbSet<VersandIntern_BestellungDropshippingLieferbarView> VersandIntern_BestellungDropshippingLieferbarViews { get; set; }
        public DbSet<VersandIntern_BestellungLieferInfoProLagerFifo2012View> VersandIntern_BestellungLieferInfoProLagerFifo2012View { get; set; }
        public DbSet<VersandIntern_BestellungLieferInfoProLagerNonFifoView> VersandIntern_BestellungLieferInfoProLagerNonFifoViews { get; set; }
        public DbSet<VersandIntern_BestellungLieferInfoProLagerView> VersandIntern_BestellungLieferInfoProLagerViews { get; set; }
        public DbSet<VersandIntern_VersandlagerView> VersandIntern_VersandlagerViews { get; set; }
        public DbSet<VersandKonfiguration> VersandKonfigurations { get; set; }
        public DbSet<VersandKonfigurationArtikelZustand> VersandKonfigurationArtikelZustands { get; set; }
        public DbSet<VersandKonfigurationEigeneFelder> VersandKonfigurationEigeneFelders { get; set; }
        public DbSet<VersandschnittstellenKonfiguration> VersandschnittstellenKonfigurations { get; set; }
        public DbSet<VersandtoolDruckEinstellung> VersandtoolDruckEinstellungs { get; set; }
        public DbSet<VersandVorlage> VersandVorlages { get; set; }
        /// <summary>
        /// Like UmlagerungPos, VersionCls shares its name with its entity type, so the same naming
        /// rule applies to it.
        /// </summary>
        public DbSet<VersionCls> VersionCls { get; set; }
        public DbSet<Voucher> Vouchers { get; set; }
        public DbSet<VoucherCloudLogeintrag> VoucherCloudLogeintrags { get; set; }
        public DbSet<VoucherEinloesungen> VoucherEinloesungens { get; set; }
        public DbSet<VouchersToken> VouchersTokens { get; set; }
        public DbSet<WaehrungAlt> WaehrungAlts { get; set; }
        public DbSet<WaehrungIso> WaehrungIsoes { get; set; }
        public DbSet<Warehouse> Warehouses { get; set; }
        public DbSet<WarehouseArea> WarehouseAreas { get; set; }
        public DbSet<WarehouseAreaPlace> WarehouseAreaPlaces { get; set; }
        public DbSet<WarehouseArticle> WarehouseArticles { get; set; }
        public DbSet<WarehouseIncomming> WarehouseIncommings { get; set; }
        /// <summary>
        /// WarehouseOptions is also named the same as its entity type, while the entries around it,
        /// such as WarehouseOutgoings, carry a plural s.
        /// </summary>
        public DbSet<WarehouseOptions> WarehouseOptions { get; set; }
        public DbSet<WarehouseOutgoing> WarehouseOutgoings { get; set; }
        public DbSet<WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; }
        public DbSet<WarehouseStock> WarehouseStocks { get; set; }
        /// <summary>
        /// WarehouseStockOfWareHouse keeps the capital H exactly as the type spells it. The
        /// property takes its name from the type, so both must be written with that casing.
        /// </summary>
        public DbSet<WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; }
        public DbSet<WarehouseStoragePackage> WarehouseStoragePackages { get; set; }
        public DbSet<WarehouseStoragePickedPackage> WarehouseStoragePickedPackages { get; set; }
        public DbSet<WareneingangsarchivView> WareneingangsarchivViews { get; set; }
        public DbSet<WarenlagerArtikelOptionen> WarenlagerArtikelOptionens { get; set; }
        public DbSet<WarenLagerDimensionTyp> WarenLagerDimensionTyps { get; set; }
        public DbSet<WarenLagerEingangHistorie> WarenLagerEingangHistories { get; set; }
        public DbSet<WarenLagerEingangSubset> WarenLagerEingangSubsets { get; set; }
        public DbSet<WarenLagerEingangSubsetDetail> WarenLagerEingangSubsetDetails { get; set; }
        public DbSet<WarenLagerFulFillmentDienstleister> WarenLagerFulFillmentDienstleisters { get; set; }
        public DbSet<WarenlagerOptionenArtikelbild> WarenlagerOptionenArtikelbilds { get; set; }
        public DbSet<WarenlagerOptionenAuftragDetail> WarenlagerOptionenAuftragDetails { get; set; }
        public DbSet<WarenlagerPlatzArtikelView> WarenlagerPlatzArtikelViews { get; set; }
        public DbSet<WarenLagerPlatzDefault> WarenLagerPlatzDefaults { get; set; }
        public DbSet<WarenLagerPrioGlobal> WarenLagerPrioGlobals { get; set; }
        public DbSet<WartungChannelsView> WartungChannelsViews { get; set; }
        public DbSet<WartungsDaten> WartungsDatens { get; set; }
        public DbSet<WawiAttribut> WawiAttributs { get; set; }
        public DbSet<WawiAttributLanguage> WawiAttributLanguages { get; set; }
        public DbSet<WawiImage> WawiImages { get; set; }
        public DbSet<WebCache> WebCaches { get; set; }
        public DbSet<WebshopModule> WebshopModules { get; set; }
        public DbSet<Webversand> Webversands { get; set; }
        public DbSet<Widget> Widgets { get; set; }
        public DbSet<WidgetBenutzer> WidgetBenutzers { get; set; }
        public DbSet<WidgetLayout> WidgetLayouts { get; set; }
        public DbSet<WidgetSetting> WidgetSettings { get; set; }
        public DbSet<WidgetTemplate> WidgetTemplates { get; set; }
        public DbSet<WidgetTemplateSetting> WidgetTemplateSettings { get; set; }
        /// <summary>
        /// The WMS_ sets from here to the end of the list are ordinary DbSet properties with no
        /// extra configuration in this part of the class.
        /// </summary>
        public DbSet<WMS_AutomatikLagerConfig> WMS_AutomatikLagerConfigs { get; set; }
        public DbSet<WMS_InventurArtikel> WMS_InventurArtikels { get; set; }
        public DbSet<WMS_InventurSerialNumber> WMS_InventurSerialNumbers { get; set; }
        public DbSet<WMS_MobileAuth> WMS_MobileAuths { get; set; }
        public DbSet<WMS_MobileBenutzer> WMS_MobileBenutzers { get; set; }
        /// <summary>
        /// EF6 rejects a model in which two DbSet properties on one context expose the same entity
        /// type. Any new set added here, or in another part of this partial class, must use a type
        /// that no existing property already exposes.
        /// </summary>
        public DbSet<WMS_PermanentInventurOptionen> WMS_PermanentInventurOptionens { get; set; }
    }
}
