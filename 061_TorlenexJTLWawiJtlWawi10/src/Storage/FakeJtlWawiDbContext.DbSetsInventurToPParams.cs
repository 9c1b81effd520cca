/*
 * Declares a settable Entity Framework DbSet property for each listed entity type, from
 * InventurView through the PParams process-parameter types, as one part of a partial context
 * class. None of these members touches a database. Each getter and setter only reads or stores a
 * reference, so the sets a caller sees are whatever instances were last assigned. The base list
 * naming IDisposable and IJtlWawiDbContext may appear on more than one partial declaration because
 * C# merges them into a single set of bases.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using System.CodeDom.Compiler;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Changed DbContext without any database related stuff
	/// For change / add additional context information
	/// </summary>
	public partial class FakeJtlWawiDbContext : System.IDisposable, IJtlWawiDbContext
	{

         /// <summary>
         /// Every property below is an auto-implemented property with a public getter and setter
         /// and no initializer in its declaration. Reading one returns exactly the reference last
         /// stored through its setter. Assigning a new set swaps the whole collection, and code
         /// that kept the earlier reference keeps working against the earlier instance.
         /// </summary>
         public System.Data.Entity.DbSet<InventurView> InventurViews { get; set; } // InventurView
        /// <summary>
        /// The invoice sets are three unrelated slots. DbSet&lt;T&gt; is a class and so is
        /// invariant in T, which means a DbSet&lt;Invoice&gt; cannot be stored in InvoiceAddresses
        /// or InvoiceLabels even though the names share a prefix. The compiler rejects such an
        /// assignment, so one set can never serve two properties.
        /// </summary>
        public System.Data.Entity.DbSet<Invoice> Invoices { get; set; } // Invoice
        public System.Data.Entity.DbSet<InvoiceAddress> InvoiceAddresses { get; set; } // InvoiceAddress
        public System.Data.Entity.DbSet<InvoiceLabel> InvoiceLabels { get; set; } // InvoiceLabel
        public System.Data.Entity.DbSet<IssuerColor> IssuerColors { get; set; } // IssuerColor
        /// <summary>
        /// The declared type is the base DbSet&lt;T&gt; rather than a concrete class, so any
        /// subclass can be assigned here. Entity Framework 6 gives DbSet&lt;T&gt; a protected
        /// constructor, which lets such derived sets be built without a database connection.
        /// </summary>
        public System.Data.Entity.DbSet<JtlConfiguration> JtlConfigurations { get; set; } // JtlConfiguration
        public System.Data.Entity.DbSet<KartonVersandArtMapping> KartonVersandArtMappings { get; set; } // KartonVersandArtMapping
        public System.Data.Entity.DbSet<KategorieSperre> KategorieSperres { get; set; } // KategorieSperre
        /// <summary>
        /// The six configuration sets from Konfiggruppe to Konfigshop are separate properties.
        /// Nothing in these declarations links an item to its group, price or language rows. Any
        /// consistency between them depends only on what is placed in each set.
        /// </summary>
        public System.Data.Entity.DbSet<Konfiggruppe> Konfiggruppes { get; set; } // Konfiggruppe
        public System.Data.Entity.DbSet<Konfiggruppesprache> Konfiggruppespraches { get; set; } // Konfiggruppesprache
        public System.Data.Entity.DbSet<Konfigitem> Konfigitems { get; set; } // Konfigitem
        public System.Data.Entity.DbSet<Konfigitemprei> Konfigitempreis { get; set; } // Konfigitemprei
        public System.Data.Entity.DbSet<Konfigitemsprache> Konfigitemspraches { get; set; } // Konfigitemsprache
        public System.Data.Entity.DbSet<Konfigshop> Konfigshops { get; set; } // Konfigshops
        public System.Data.Entity.DbSet<Kontodaten> Kontodatens { get; set; } // Kontodaten
        /// <summary>
        /// This property has the same name as its entity type. Inside this class, a bare
        /// Kunde_360GradSichtView used in an expression binds to this property, because member
        /// lookup finds it before the type. Type positions such as generic arguments, typeof or new
        /// still resolve to the entity type. To reach a static member of the type from here,
        /// qualify it with its namespace.
        /// </summary>
        public System.Data.Entity.DbSet<Kunde_360GradSichtView> Kunde_360GradSichtView { get; set; } // Kunde_360GradSichtView
        /// <summary>
        /// The Kunde_ sets are independent lists of their own entity types, and the prefix only
        /// groups the names. Assigning or emptying one leaves the neighbouring customer-group and
        /// tax-check sets untouched.
        /// </summary>
        public System.Data.Entity.DbSet<Kunde_KundeKategorieRabatt> Kunde_KundeKategorieRabatts { get; set; } // Kunde_KundeKategorieRabatt
        public System.Data.Entity.DbSet<Kunde_KundenGruppeShopVerfuegbarView> Kunde_KundenGruppeShopVerfuegbarViews { get; set; } // Kunde_KundenGruppeShopVerfuegbarView
        public System.Data.Entity.DbSet<Kunde_KundenGruppeShopView> Kunde_KundenGruppeShopViews { get; set; } // Kunde_KundenGruppeShopView
        public System.Data.Entity.DbSet<Kunde_UmsatzSteuerPruefung> Kunde_UmsatzSteuerPruefungs { get; set; } // Kunde_UmsatzSteuerPruefung
        /// <summary>
        /// Customer rankings come as a global set and a per-period set, and suppliers get the same
        /// split further down. Each is its own property, so filling the global ranking set supplies
        /// no period rows.
        /// </summary>
        public System.Data.Entity.DbSet<KundenRankingGlobal> KundenRankingGlobals { get; set; } // KundenRankingGlobal
        public System.Data.Entity.DbSet<KundenRankingZeitraum> KundenRankingZeitraums { get; set; } // KundenRankingZeitraum
        public System.Data.Entity.DbSet<KundenSperre> KundenSperres { get; set; } // KundenSperre
        public System.Data.Entity.DbSet<KundeSuche> KundeSuches { get; set; } // KundenSuche
        public System.Data.Entity.DbSet<Label> Labels { get; set; } // Label
        public System.Data.Entity.DbSet<Lager> Lagers { get; set; } // Lager
        /// <summary>
        /// Ten stock-level sets start here, several of them per-warehouse variants. They have
        /// distinct entity types and separate storage, so rows placed in LagerbestandProLagerViews
        /// are not visible through LagerBestandProLagerAlleViews or any other variant. Identifiers
        /// are case-sensitive, and LagerBestandProLagerAlleViews writes Bestand with a capital B,
        /// unlike the others.
        /// </summary>
        public System.Data.Entity.DbSet<LagerbestandAvaibleProLagerView> LagerbestandAvaibleProLagerViews { get; set; } // LagerbestandAvaibleProLagerView
        public System.Data.Entity.DbSet<LagerbestandBackup> LagerbestandBackups { get; set; } // LagerbestandBackup
        public System.Data.Entity.DbSet<LagerbestandExView> LagerbestandExViews { get; set; } // LagerbestandExView
        public System.Data.Entity.DbSet<LagerBestandProLagerAlleView> LagerBestandProLagerAlleViews { get; set; } // LagerBestandProLagerAlleView
        public System.Data.Entity.DbSet<LagerbestandProLagerNurMitBestandView> LagerbestandProLagerNurMitBestandViews { get; set; } // LagerbestandProLagerNurMitBestandView
        public System.Data.Entity.DbSet<LagerbestandProLagerView> LagerbestandProLagerViews { get; set; } // LagerbestandProLagerView
        public System.Data.Entity.DbSet<LagerbestandShop> LagerbestandShops { get; set; } // LagerbestandShop
        public System.Data.Entity.DbSet<LagerbestandStuecklisteProLagerView> LagerbestandStuecklisteProLagerViews { get; set; } // LagerbestandStuecklisteProLagerView
        public System.Data.Entity.DbSet<LagerbestandStuecklisteView> LagerbestandStuecklisteViews { get; set; } // LagerbestandStuecklisteView
        public System.Data.Entity.DbSet<LagerbestandVirtuell> LagerbestandVirtuells { get; set; } // LagerbestandVirtuell
        public System.Data.Entity.DbSet<Lagerort> Lagerorts { get; set; } // Lagerort
        public System.Data.Entity.DbSet<LfdnrKunde> LfdnrKundes { get; set; } // LfdnrKunde
        /// <summary>
        /// The four Lhm sets hold the main entity, its attributes, statuses and types as separate
        /// collections. A status or type row is found only in its own set, never through the main
        /// Lhms set.
        /// </summary>
        public System.Data.Entity.DbSet<Lhm> Lhms { get; set; } // Lhm
        public System.Data.Entity.DbSet<LhmAttribut> LhmAttributs { get; set; } // LhmAttribut
        /// <summary>
        /// LhmStatus is named exactly like its entity type, so the lookup rule noted for
        /// Kunde_360GradSichtView applies here too. A bare LhmStatus in an expression inside this
        /// class means this property.
        /// </summary>
        public System.Data.Entity.DbSet<LhmStatus> LhmStatus { get; set; } // LhmStatus
        public System.Data.Entity.DbSet<LhmTyp> LhmTyps { get; set; } // LhmTyp
        public System.Data.Entity.DbSet<LieferantenRankingGlobal> LieferantenRankingGlobals { get; set; } // LieferantenRankingGlobal
        public System.Data.Entity.DbSet<LieferantenRankingZeitraum> LieferantenRankingZeitraums { get; set; } // LieferantenRankingZeitraum
        public System.Data.Entity.DbSet<LieferantErlaubteLieferlaender> LieferantErlaubteLieferlaenders { get; set; } // LieferantErlaubteLieferlaender
        public System.Data.Entity.DbSet<LieferantRabattStaffel> LieferantRabattStaffels { get; set; } // LieferantRabattStaffel
        public System.Data.Entity.DbSet<LieferantSperre> LieferantSperres { get; set; } // LieferantSperre
        /// <summary>
        /// The property Lieferavis holds the entity type Lieferavi, and the four sets after it hold
        /// the identifiers, packages, positions and serial numbers as separate types. Callers reach
        /// each one only by its property name.
        /// </summary>
        public System.Data.Entity.DbSet<Lieferavi> Lieferavis { get; set; } // Lieferavis
        public System.Data.Entity.DbSet<LieferavisIdentifier> LieferavisIdentifiers { get; set; } // LieferavisIdentifier
        public System.Data.Entity.DbSet<LieferavisPaket> LieferavisPakets { get; set; } // LieferavisPaket
        public System.Data.Entity.DbSet<LieferavisPosition> LieferavisPositions { get; set; } // LieferavisPosition
        public System.Data.Entity.DbSet<LieferavisSeriennummer> LieferavisSeriennummers { get; set; } // LieferavisSeriennummer
        public System.Data.Entity.DbSet<LieferInfoVersand> LieferInfoVersands { get; set; } // LieferInfoVersand
        public System.Data.Entity.DbSet<LieferscheinEckdaten> LieferscheinEckdatens { get; set; } // LieferscheinEckdaten
        public System.Data.Entity.DbSet<ListViewExColor> ListViewExColors { get; set; } // ListViewExColors
        public System.Data.Entity.DbSet<ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; } // ListViewExDateTimeFilter
        public System.Data.Entity.DbSet<ListViewExHeader> ListViewExHeaders { get; set; } // ListViewExHeader
        /// <summary>
        /// Property names are not formed from type names by one rule. ListViewExSummary becomes
        /// ListViewExSummaries, LizenzInfo becomes LizenzInfoes, and News and LhmStatus stay
        /// unchanged. Use each identifier exactly as declared rather than deriving it.
        /// </summary>
        public System.Data.Entity.DbSet<ListViewExSummary> ListViewExSummaries { get; set; } // ListViewExSummary
        public System.Data.Entity.DbSet<ListViewSpalten> ListViewSpaltens { get; set; } // ListViewSpalten
        public System.Data.Entity.DbSet<Lizenz> Lizenzs { get; set; } // Lizenz
        public System.Data.Entity.DbSet<LizenzInfo> LizenzInfoes { get; set; } // LizenzInfo
        public System.Data.Entity.DbSet<Lizenzlog> Lizenzlogs { get; set; } // Lizenzlog
        public System.Data.Entity.DbSet<LlVorlage> LlVorlages { get; set; } // LlVorlage
        /// <summary>
        /// Each logging entity here sits next to a View type of similar name, and each of the pair
        /// gets its own set. Rows added to Logging_AuftragLogs do not appear in
        /// Logging_AuftragLogViews, because nothing here derives one set from the other.
        /// </summary>
        public System.Data.Entity.DbSet<Logging_AuftragLog> Logging_AuftragLogs { get; set; } // Logging_AuftragLog
        public System.Data.Entity.DbSet<Logging_AuftragLogView> Logging_AuftragLogViews { get; set; } // Logging_AuftragLogView
        public System.Data.Entity.DbSet<Logging_GutschriftLog> Logging_GutschriftLogs { get; set; } // Logging_GutschriftLog
        public System.Data.Entity.DbSet<Logging_GutschriftLogView> Logging_GutschriftLogViews { get; set; } // Logging_GutschriftLogView
        public System.Data.Entity.DbSet<Logging_RechnungLog> Logging_RechnungLogs { get; set; } // Logging_RechnungLog
        public System.Data.Entity.DbSet<Logging_RechnungLogView> Logging_RechnungLogViews { get; set; } // Logging_RechnungLogView
        public System.Data.Entity.DbSet<LoggingConfiguration> LoggingConfigurations { get; set; } // LoggingConfiguration
        public System.Data.Entity.DbSet<Logistik> Logistiks { get; set; } // Logistik
        public System.Data.Entity.DbSet<LogsitzungView> LogsitzungViews { get; set; } // LogsitzungView
        public System.Data.Entity.DbSet<Mahnung> Mahnungs { get; set; } // Mahnung
        public System.Data.Entity.DbSet<Mahnungstext> Mahnungstexts { get; set; } // Mahnungstext
        public System.Data.Entity.DbSet<MailVorlage> MailVorlages { get; set; } // MailVorlage
        /// <summary>
        /// The Maintenance_ and MaintenanceIntern_ sets are held the same way as every other
        /// property here. Their setters are public, and DbSet&lt;T&gt; itself exposes Add and
        /// Remove, so these declarations do not make them read-only.
        /// </summary>
        public System.Data.Entity.DbSet<Maintenance_BestandView> Maintenance_BestandViews { get; set; } // Maintenance_BestandView
        public System.Data.Entity.DbSet<Maintenance_ExterneReservierungDiffView> Maintenance_ExterneReservierungDiffViews { get; set; } // Maintenance_ExterneReservierungDiffView
        public System.Data.Entity.DbSet<Maintenance_ExterneReservierungKontrolleView> Maintenance_ExterneReservierungKontrolleViews { get; set; } // Maintenance_ExterneReservierungKontrolleView
        public System.Data.Entity.DbSet<Maintenance_HealthCheck> Maintenance_HealthChecks { get; set; } // Maintenance_HealthCheck
        public System.Data.Entity.DbSet<Maintenance_HealthCheckView> Maintenance_HealthCheckViews { get; set; } // Maintenance_HealthCheckView
        public System.Data.Entity.DbSet<Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; } // Maintenance_LagerbestandProLagerView
        public System.Data.Entity.DbSet<Maintenance_LocksView> Maintenance_LocksViews { get; set; } // Maintenance_LocksView
        public System.Data.Entity.DbSet<Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; } // Maintenance_StuecklistenView
        public System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; } // MaintenanceIntern_LagerbestandNormaleArtikelView

        public System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; } // MaintenanceIntern_LagerbestandStuecklistenView
        public System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; } // MaintenanceIntern_LagerbestandVariationenView
        public System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; } // MaintenanceIntern_LagerbestandVarkombinationView
        public System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; } // MaintenanceIntern_LagerbestandView
        public System.Data.Entity.DbSet<Mandant> Mandants { get; set; } // Mandant
        /// <summary>
        /// The manufacturer sets split the main row, its image-platform entries and its language
        /// entries into three types, each reached only through its own property.
        /// </summary>
        public System.Data.Entity.DbSet<Manufactor> Manufactors { get; set; } // Manufactor
        public System.Data.Entity.DbSet<ManufactorImagePlatform> ManufactorImagePlatforms { get; set; } // ManufactorImagePlatform
        public System.Data.Entity.DbSet<ManufactorLanguage> ManufactorLanguages { get; set; } // ManufactorLanguage
        public System.Data.Entity.DbSet<MdeLog> MdeLogs { get; set; } // MdeLog
        public System.Data.Entity.DbSet<MeasureUnit> MeasureUnits { get; set; } // MeasureUnit
        public System.Data.Entity.DbSet<MeasureUnitLanguage> MeasureUnitLanguages { get; set; } // MeasureUnitLanguage
        /// <summary>
        /// The media sets keep files, attributes, languages and shop links as separate types, with
        /// the media-server directory and file sets following. Nothing in the context ties a
        /// MediaFile to its attribute or language rows.
        /// </summary>
        public System.Data.Entity.DbSet<MediaFile> MediaFiles { get; set; }
        public System.Data.Entity.DbSet<MediaFileAttribute> MediaFileAttributes { get; set; } // MediaFileAttribute
        public System.Data.Entity.DbSet<MediaFileLanguage> MediaFileLanguages { get; set; } // MediaFileLanguage
        public System.Data.Entity.DbSet<MediaFileShop> MediaFileShops { get; set; } // MediaFileShop
        public System.Data.Entity.DbSet<MediaServerDirectory> MediaServerDirectories { get; set; } // MediaServerDirectory
        public System.Data.Entity.DbSet<MediaServerFile> MediaServerFiles { get; set; } // MediaServerFile
        public System.Data.Entity.DbSet<MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; } // MerkmalGruppeMerkmal
        public System.Data.Entity.DbSet<Message> Messages { get; set; } // Message
        /// <summary>
        /// The four Mobile_ sets include a mapping type between widgets and dashboard pages. Like
        /// every set here, it holds whatever rows are put into it, and no check in these
        /// declarations confirms that a referenced page exists.
        /// </summary>
        public System.Data.Entity.DbSet<Mobile_Dashboard> Mobile_Dashboards { get; set; } // Mobile_Dashboard
        public System.Data.Entity.DbSet<Mobile_DashboardPage> Mobile_DashboardPages { get; set; } // Mobile_DashboardPage
        public System.Data.Entity.DbSet<Mobile_Statistic> Mobile_Statistics { get; set; } // Mobile_Statistic
        public System.Data.Entity.DbSet<Mobile_WidgetDashboardPageMap> Mobile_WidgetDashboardPageMaps { get; set; } // Mobile_WidgetDashboardPageMap
        /// <summary>
        /// The three Nachrichten_ sets hold building blocks, their groups and per-language content
        /// as separate types. Content for a block sits in its own set rather than inside the block.
        /// </summary>
        public System.Data.Entity.DbSet<Nachrichten_Textbaustein> Nachrichten_Textbausteins { get; set; } // Nachrichten_Textbaustein
        public System.Data.Entity.DbSet<Nachrichten_TextbausteinGruppe> Nachrichten_TextbausteinGruppes { get; set; } // Nachrichten_TextbausteinGruppe
        public System.Data.Entity.DbSet<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; } // Nachrichten_TextbausteinInhaltSprache
        /// <summary>
        /// News is named like its entity type as well, so inside this class a bare News in an
        /// expression binds to this property, not to the type.
        /// </summary>
        public System.Data.Entity.DbSet<News> News { get; set; } // News
        public System.Data.Entity.DbSet<NumberCicle> NumberCicles { get; set; } // NumberCircle
        public System.Data.Entity.DbSet<Nummern> Nummerns { get; set; } // Nummern
        public System.Data.Entity.DbSet<OauthConfig> OauthConfigs { get; set; } // OauthConfig
        public System.Data.Entity.DbSet<OauthToken> OauthTokens { get; set; } // OauthToken
        public System.Data.Entity.DbSet<ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; } // ObjectBrowserArtikelView
        public System.Data.Entity.DbSet<OptionsItem> OptionsItems { get; set; } // OptionsItem
        /// <summary>
        /// Orders and OrderPositions are independent collections. An order placed in Orders does
        /// not place its positions in OrderPositions, and the attribute, information and release
        /// sets around them work the same way.
        /// </summary>
        public System.Data.Entity.DbSet<Order> Orders { get; set; }
        public System.Data.Entity.DbSet<OrderAttribute> OrderAttributes { get; set; } // OrderAttribute
        public System.Data.Entity.DbSet<OrderInformation> OrderInformations { get; set; } // OrderInformation
        public System.Data.Entity.DbSet<OrderPosition> OrderPositions { get; set; }
        public System.Data.Entity.DbSet<OrderReleaseInformation> OrderReleaseInformations { get; set; } // OrderReleaseInformation
        /// <summary>
        /// The payment sets hold payments, payment methods and per-language method texts
        /// separately. For example, a PaymentMethod with two languages needs one row in
        /// PaymentMethods and two rows in PaymentMethodLanguages.
        /// </summary>
        public System.Data.Entity.DbSet<Payment> Payments { get; set; } // Payment
        public System.Data.Entity.DbSet<PaymentMethod> PaymentMethods { get; set; } // PaymentMethod
        public System.Data.Entity.DbSet<PaymentMethodLanguage> PaymentMethodLanguages { get; set; } // PaymentMethodLanguage
        /// <summary>
        /// The pick-list area uses eight sets: the list, its positions, a state type for each, a
        /// template, and three PicklisteVorlage detail types. The spelling switches between
        /// PickList and Picklist, so identifiers must match that casing exactly.
        /// </summary>
        public System.Data.Entity.DbSet<PickList> PickLists { get; set; } // PickList
        public System.Data.Entity.DbSet<PicklisteVorlageArtikelZustand> PicklisteVorlageArtikelZustands { get; set; } // PicklisteVorlageArtikelZustand
        public System.Data.Entity.DbSet<PicklisteVorlageBoxen> PicklisteVorlageBoxens { get; set; } // PicklisteVorlageBoxen
        public System.Data.Entity.DbSet<PicklisteVorlageEigeneFelder> PicklisteVorlageEigeneFelders { get; set; } // PicklisteVorlageEigeneFelder
        public System.Data.Entity.DbSet<PickListPosition> PickListPositions { get; set; } // PickListPosition
        public System.Data.Entity.DbSet<PickListPositionState> PickListPositionStates { get; set; } // PickListPositionState
        public System.Data.Entity.DbSet<PickListState> PickListStates { get; set; } // PickListState
        public System.Data.Entity.DbSet<PicklistTemplate> PicklistTemplates { get; set; } // PicklistTemplate
        public System.Data.Entity.DbSet<PicVersand> PicVersands { get; set; } // PicVersand
        public System.Data.Entity.DbSet<Pk> Pks { get; set; } // PK
        public System.Data.Entity.DbSet<PlattformUeberverkaeufeMoeglich> PlattformUeberverkaeufeMoegliches { get; set; } // PlattformUeberverkaeufeMoeglich
        /// <summary>
        /// PlzCls shares its name with its entity type, so the same lookup rule applies. A bare
        /// PlzCls in an expression inside this class binds to this property.
        /// </summary>
        public System.Data.Entity.DbSet<PlzCls> PlzCls { get; set; } // PlzCls
        /// <summary>
        /// The two Pos_ mapping sets hold order and order-position mappings as separate types. A
        /// position mapping stays in its own set even when its order mapping is present.
        /// </summary>
        public System.Data.Entity.DbSet<Pos_AuftragMapping> Pos_AuftragMappings { get; set; } // Pos_AuftragMapping
        public System.Data.Entity.DbSet<Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; } // Pos_AuftragPositionMapping
        /// <summary>
        /// The Pos_ sets from categories to product variants are declared exactly like the
        /// table-typed sets around them. A DbSet&lt;T&gt; property carries nothing in its
        /// declaration that marks T as a view, so these can be assigned and filled in the same way.
        /// </summary>
        public System.Data.Entity.DbSet<Pos_CategoryView> Pos_CategoryViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ConfigurationGroupView> Pos_ConfigurationGroupViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ConfigurationItemView> Pos_ConfigurationItemViews { get; set; }
        public System.Data.Entity.DbSet<Pos_CustomerGroupView> Pos_CustomerGroupViews { get; set; }
        public System.Data.Entity.DbSet<Pos_CustomerView> Pos_CustomerViews { get; set; }
        public System.Data.Entity.DbSet<Pos_DeletedEntityView> Pos_DeletedEntityViews { get; set; }
        public System.Data.Entity.DbSet<Pos_DeliveryMethodView> Pos_DeliveryMethodViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderBillingAddressView> Pos_OrderBillingAddressViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderItemView> Pos_OrderItemViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderLotNumberBestBeforeDateView> Pos_OrderLotNumberBestBeforeDateViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderPaymentView> Pos_OrderPaymentViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderSerialNumberView> Pos_OrderSerialNumberViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderShippingAddressView> Pos_OrderShippingAddressViews { get; set; }
        public System.Data.Entity.DbSet<Pos_OrderView> Pos_OrderViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductAttributeView> Pos_ProductAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductCategoryView> Pos_ProductCategoryViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductCompositeView> Pos_ProductCompositeViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductOptionView> Pos_ProductOptionViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductPosAttributeView> Pos_ProductPosAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductVariantView> Pos_ProductVariantViews { get; set; }
        public System.Data.Entity.DbSet<Pos_ProductView> Pos_ProductViews { get; set; }
        /// <summary>
        /// The queue and server-configuration sets are plain reference slots like the rest. Nothing
        /// stored in one is read by the other through these properties.
        /// </summary>
        public System.Data.Entity.DbSet<Pos_Queue> Pos_Queues { get; set; } // Pos_Queue
        public System.Data.Entity.DbSet<Pos_ServerConfig> Pos_ServerConfigs { get; set; } // Pos_ServerConfig
        /// <summary>
        /// The five PParams_ sets close this part: the parameter, its actual values, the object
        /// types for those values, the assignments, and the target-value object types for
        /// assignments. Each is independent, so removing a parameter from PParams_ProcessParameters
        /// leaves its values and assignments in their own sets.
        /// </summary>
        public System.Data.Entity.DbSet<PParams_ProcessParameter> PParams_ProcessParameters { get; set; } // PParams_ProcessParameter
        public System.Data.Entity.DbSet<PParams_ProcessParameterActualValue> PParams_ProcessParameterActualValues { get; set; } // PParams_ProcessParameterActualValue
        public System.Data.Entity.DbSet<PParams_ProcessParameterActualValueObjectType> PParams_ProcessParameterActualValueObjectTypes { get; set; } // PParams_ProcessParameterActualValueObjectType
        public System.Data.Entity.DbSet<PParams_ProcessParameterAssignment> PParams_ProcessParameterAssignments { get; set; } // PParams_ProcessParameterAssignment
        public System.Data.Entity.DbSet<PParams_ProcessParameterAssignmentTargetValueObjectType> PParams_ProcessParameterAssignmentTargetValueObjectTypes { get; set; } // PParams_ProcessParameterAssignmentTargetValueObjectType
    }
}
