/*
 * Exposes many Entity Framework 6 entity sets on JtlWawiDbContext, one per element type, with
 * names running from the Verkauf_ prefix through Wms, so callers query and change those types
 * through one context instance. Every member here is a public DbSet<T> with a public setter, so
 * DbContext finds each one by reflection, assigns it when the context is constructed, and adds
 * each T to the model it builds on first use. All sets on one instance share that context's change
 * tracker, so entities added or edited through different sets are written together by a single
 * SaveChanges call.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// A query on a set runs only when it is enumerated: a LINQ expression over
        /// Verkauf_AuftragKampagneViews is translated to SQL and run on the server, so it may use
        /// only operators that EF6 can translate.
        /// </summary>
        public DbSet<Verkauf_AuftragKampagneView> Verkauf_AuftragKampagneViews { get; set; }
        public DbSet<Verkauf_Auftragkosten> Verkauf_Auftragkostens { get; set; }
        public DbSet<Verkauf_AuftragLabel> Verkauf_AuftragLabels { get; set; }
        /// <summary>
        /// Types whose names end in View are registered like any other entity: EF6 still needs a
        /// key for each one, and Add on such a set is tracked and sent as an INSERT by SaveChanges.
        /// </summary>
        public DbSet<Verkauf_AuftragLieferadresseView> Verkauf_AuftragLieferadresseViews { get; set; }
        public DbSet<Verkauf_AuftragLog> Verkauf_AuftragLogs { get; set; }
        public DbSet<Verkauf_AuftragMergeLog> Verkauf_AuftragMergeLogs { get; set; }
        /// <summary>
        /// Find first checks the entities this context already tracks and queries the database only
        /// when none has the given key values, so repeated lookups on one instance return the same
        /// object.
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
        /// Under EF6 default conventions, the table name comes from the entity type, not from this
        /// property. Renaming a property here changes only the C# member that callers and any
        /// matching interface member use.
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
        /// Callers reach this set as Verkauf_Vorgangsstatus, while its element type is
        /// Verkauf_Vorgangsstatu, so a change to either name must use the exact spelling of that
        /// one.
        /// </summary>
        public DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; }
        public DbSet<Verkauf_VorgangsstatusView> Verkauf_VorgangsstatusViews { get; set; }
        /// <summary>
        /// Versand_ sets are separate entity types from the VersandIntern_ sets below, even where
        /// the names differ only in the prefix, so loading a row through one never fills the
        /// other's tracked instances.
        /// </summary>
        public DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; }
        public DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; }
        public DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; }
        public DbSet<Versand_BestellungLieferInfoProLagerView> Versand_BestellungLieferInfoProLagerViews { get; set; }
        public DbSet<Versand_BestellungLieferInfoView> Versand_BestellungLieferInfoViews { get; set; }
        public DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; }
        public DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; }
        /// <summary>
        /// The public setter lets DbContext assign this set at construction. Without a setter, the
        /// context would not assign the property.
        /// </summary>
        public DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; }
        public DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; }
        public DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; }
        public DbSet<VersandInfo> VersandInfoes { get; set; }
        public DbSet<VersandIntern_BestellPosLieferInfoProLagerView> VersandIntern_BestellPosLieferInfoProLagerViews { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property has the same name as its type, with no plural
        /// ending. C# allows this, and callers must use exactly this name.
        /// </summary>
        public DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; }
        public DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; }
        public DbSet<VersandIntern_BestellPosOffenView> VersandIntern_BestellPosOffenViews { get; set; }
        public DbSet<VersandIntern_BestellungBezahltView> VersandIntern_BestellungBezahltViews { get; set; }
        public DbSet<VersandIntern_BestellungDropshippingLieferbarView> VersandIntern_BestellungDropshippingLieferbarViews { get; set; }
        /// <summary>
        /// Here too the property name equals the type name, so renaming the type leaves the set's
        /// name unchanged unless both are edited.
        /// </summary>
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
        /// Inside this class, a bare VersionCls used as an expression binds to this property, while
        /// in a type position such as a cast or generic argument it binds to the type.
        /// </summary>
        public DbSet<VersionCls> VersionCls { get; set; }
        public DbSet<Voucher> Vouchers { get; set; }
        public DbSet<VoucherCloudLogeintrag> VoucherCloudLogeintrags { get; set; }
        public DbSet<VoucherEinloesungen> VoucherEinloesungens { get; set; }
        public DbSet<VouchersToken> VouchersTokens { get; set; }
        public DbSet<WaehrungAlt> WaehrungAlts { get; set; }
        public DbSet<WaehrungIso> WaehrungIsoes { get; set; }
        /// <summary>
        /// Include over these Warehouse sets works only through navigation properties on their
        /// element types; declaring the sets creates no relationship between them.
        /// </summary>
        public DbSet<Warehouse> Warehouses { get; set; }
        public DbSet<WarehouseArea> WarehouseAreas { get; set; }
        public DbSet<WarehouseAreaPlace> WarehouseAreaPlaces { get; set; }
        public DbSet<WarehouseArticle> WarehouseArticles { get; set; }
        public DbSet<WarehouseIncomming> WarehouseIncommings { get; set; }
        public DbSet<WarehouseOptions> WarehouseOptions { get; set; }
        public DbSet<WarehouseOutgoing> WarehouseOutgoings { get; set; }
        public DbSet<WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; }
        public DbSet<WarehouseStock> WarehouseStocks { get; set; }
        public DbSet<WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; }
        /// <summary>
        /// AsNoTracking on a set such as this returns entities the context does not track. That
        /// saves change-tracking cost for read-only lists, but SaveChanges ignores edits made to
        /// those entities.
        /// </summary>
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
        /// <summary>
        /// Local on each set holds the entities of that type this instance currently tracks,
        /// including added ones not yet saved. Reading it sends no query.
        /// </summary>
        public DbSet<WartungChannelsView> WartungChannelsViews { get; set; }
        public DbSet<WartungsDaten> WartungsDatens { get; set; }
        public DbSet<WawiAttribut> WawiAttributs { get; set; }
        public DbSet<WawiAttributLanguage> WawiAttributLanguages { get; set; }
        /// <summary>
        /// Attach marks an existing entity Unchanged, so nothing is written until a property
        /// changes or its state is set. Add marks it Added and leads to an insert.
        /// </summary>
        public DbSet<WawiImage> WawiImages { get; set; }
        public DbSet<WebshopModule> WebshopModules { get; set; }
        public DbSet<Webversand> Webversands { get; set; }
        /// <summary>
        /// Remove marks a tracked entity Deleted, and the row goes only at SaveChanges. An entity
        /// this context does not track must be attached first, or Remove throws
        /// InvalidOperationException.
        /// </summary>
        public DbSet<Widget> Widgets { get; set; }
        public DbSet<WidgetBenutzer> WidgetBenutzers { get; set; }
        public DbSet<WidgetLayout> WidgetLayouts { get; set; }
        public DbSet<WidgetSetting> WidgetSettings { get; set; }
        public DbSet<WidgetTemplate> WidgetTemplates { get; set; }
        public DbSet<WidgetTemplateSetting> WidgetTemplateSettings { get; set; }
        /// <summary>
        /// The WMS_ sets use upper case and the later Wms sets use mixed case. Because C# names are
        /// case-sensitive, the two groups are distinct members.
        /// </summary>
        public DbSet<WMS_AutomatikLagerConfig> WMS_AutomatikLagerConfigs { get; set; }
        public DbSet<WMS_InventurArtikel> WMS_InventurArtikels { get; set; }
        public DbSet<WMS_MobileAuth> WMS_MobileAuths { get; set; }
        public DbSet<WMS_MobileBenutzer> WMS_MobileBenutzers { get; set; }
        public DbSet<WMS_PermanentInventurOptionen> WMS_PermanentInventurOptionens { get; set; }
        public DbSet<WMS_PermanentInventurWarenLagerPlatzType> WMS_PermanentInventurWarenLagerPlatzTypes { get; set; }
        public DbSet<WMS_PicklisteBenutzerSichtbarkeit> WMS_PicklisteBenutzerSichtbarkeits { get; set; }
        /// <summary>
        /// DbContext does not support overlapping operations, so calls on these sets from one
        /// instance, including async queries, must finish before the next one starts.
        /// </summary>
        public DbSet<WMS_PicklisteInBoxLock> WMS_PicklisteInBoxLocks { get; set; }
        public DbSet<WMS_PicklisteVorlageArtikelLabel> WMS_PicklisteVorlageArtikelLabels { get; set; }
        public DbSet<WMS_PicklisteVorlageAuftraege> WMS_PicklisteVorlageAuftraeges { get; set; }
        public DbSet<WMS_PicklisteVorlageHersteller> WMS_PicklisteVorlageHerstellers { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitBenutzer> WMS_PicklisteVorlageSichtbarkeitBenutzers { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitPickwagen> WMS_PicklisteVorlageSichtbarkeitPickwagens { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitVersandBox> WMS_PicklisteVorlageSichtbarkeitVersandBoxes { get; set; }
        public DbSet<WMS_PicklisteVorlageSortierungsKriterium> WMS_PicklisteVorlageSortierungsKriteriums { get; set; }
        public DbSet<WMS_PicklisteVorlageStartZielLager> WMS_PicklisteVorlageStartZielLagers { get; set; }
        public DbSet<WMS_PicklisteVorlageVorgangsstatu> WMS_PicklisteVorlageVorgangsstatus { get; set; }
        public DbSet<WMS_PicklisteVorlageVorgangsTypen> WMS_PicklisteVorlageVorgangsTypens { get; set; }
        /// <summary>
        /// SqlQuery on a set runs raw SQL and turns the rows into this set's entity type, tracked
        /// by default, so the returned columns must match the mapped properties.
        /// </summary>
        public DbSet<WMS_ReplenishmentDestination> WMS_ReplenishmentDestinations { get; set; }
        public DbSet<WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; }
        public DbSet<WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; }
        public DbSet<WMS_TexteMitValue> WMS_TexteMitValues { get; set; }
        public DbSet<WMS_VerpackenSubset> WMS_VerpackenSubsets { get; set; }
        public DbSet<WMS_VerpackenSubsetDetail> WMS_VerpackenSubsetDetails { get; set; }
        public DbSet<WMS_VersandKartonage> WMS_VersandKartonages { get; set; }
        public DbSet<WMS_WarehouseBinDevice> WMS_WarehouseBinDevices { get; set; }
        /// <summary>
        /// Rows added here reach the database only at SaveChanges, which EF6 runs in one
        /// transaction. If it fails, every pending change across all sets stays pending.
        /// </summary>
        public DbSet<WMS_WmsErrorLog> WMS_WmsErrorLogs { get; set; }
        public DbSet<WMS_WmsErrorLogController> WMS_WmsErrorLogControllers { get; set; }
        /// <summary>
        /// These three Artikel views are separate entity types, so one key loaded through two of
        /// them yields two distinct tracked objects.
        /// </summary>
        public DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }
        public DbSet<WmsArtikelView> WmsArtikelViews { get; set; }
        public DbSet<WmsArtikelWeView> WmsArtikelWeViews { get; set; }
        public DbSet<WmsBoxArtikelView> WmsBoxArtikelViews { get; set; }
        public DbSet<WmsByLight> WmsByLights { get; set; }
        /// <summary>
        /// A disposed context cannot be used: a query on any of its sets then throws. A context
        /// should therefore be disposed only after its last use.
        /// </summary>
        public DbSet<WmsInventur> WmsInventurs { get; set; }
    }
}
