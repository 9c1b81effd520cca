/*
 * Declares one Entity Framework DbSet property per entity or view type on the context, for names
 * running alphabetically from InetAdresseShop to Pos_Product_View, with each trailing comment
 * giving the database name the property sits beside. Each set is a public auto-property with no
 * initializer, so its contents are whatever set was last assigned to it. This import sits outside
 * the namespace, while the Entities import sits inside it. C# checks directives inside a namespace
 * declaration first, so an entity type whose simple name also existed in System.Data.Entity would
 * bind to the entity type.
 */
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Because the setter is public, any code holding this context can replace a set, and every
        /// later read of the property sees the replacement rather than the earlier instance.
        /// </summary>
        public DbSet<InetAdresseShop> InetAdresseShops { get; set; } // InetAdresseShop
        /// <summary>
        /// Property and entity type share the name Inetbestellpos. C# allows this: in the type
        /// argument the name binds to the entity type, and in expressions inside this class it
        /// binds to the property. A rename of either side therefore has to be checked in both kinds
        /// of use.
        /// </summary>
        public DbSet<Inetbestellpos> Inetbestellpos { get; set; } // InetBestellPos
        public DbSet<Inetbestellposeigenschaft> Inetbestellposeigenschafts { get; set; } // InetBestellPosEigenschaft
        public DbSet<Inetbestellung> Inetbestellungs { get; set; } // InetBestellung
        public DbSet<InetBestellungAttribute> InetBestellungAttributes { get; set; } // InetBestellungAttribute
        public DbSet<Inetkunde> Inetkundes { get; set; } // InetKunde
        public DbSet<InetKundenAttribute> InetKundenAttributes { get; set; } // InetKundenAttribute
        public DbSet<InetKundeShop> InetKundeShops { get; set; } // InetKundeShop
        public DbSet<InetShopZahlung> InetShopZahlungs { get; set; } // InetShopZahlung
        /// <summary>
        /// The property name appends "es" to the trailing name, so searching for Inetzahlungsinfo
        /// finds the entity type but not this property.
        /// </summary>
        public DbSet<Inetzahlungsinfo> Inetzahlungsinfoes { get; set; } // Inetzahlungsinfo
        public DbSet<InkassoUser> InkassoUsers { get; set; } // InkassoUser
        public DbSet<InteropQueue> InteropQueues { get; set; } // InteropQueue
        public DbSet<Inventur> Inventurs { get; set; } // Inventur
        public DbSet<InventurView> InventurViews { get; set; } // Inventur_View
        public DbSet<Invoice> Invoices { get; set; } // Invoice
        public DbSet<InvoiceAddress> InvoiceAddresses { get; set; } // InvoiceAddress
        public DbSet<InvoiceAddressOld> InvoiceAddressOlds { get; set; } // InvoiceAddressOld
        public DbSet<InvoiceLabel> InvoiceLabels { get; set; } // InvoiceLabel
        public DbSet<IssuerColor> IssuerColors { get; set; } // IssuerColor
        public DbSet<JtlConfiguration> JtlConfigurations { get; set; } // JtlConfiguration
        public DbSet<KartonVersandArtMapping> KartonVersandArtMappings { get; set; } // KartonVersandArtMapping
        public DbSet<KategorieSperre> KategorieSperres { get; set; } // KategorieSperre
        public DbSet<Konfiggruppe> Konfiggruppes { get; set; } // Konfiggruppe
        public DbSet<Konfiggruppesprache> Konfiggruppespraches { get; set; } // Konfiggruppesprache
        public DbSet<Konfigitem> Konfigitems { get; set; } // Konfigitem
        /// <summary>
        /// The entity type is Konfigitemprei while the property and trailing name end in "s". A
        /// search for Konfigitempreis in the Entities namespace finds no type, only this property.
        /// </summary>
        public DbSet<Konfigitemprei> Konfigitempreis { get; set; } // Konfigitempreis
        public DbSet<Konfigitemsprache> Konfigitemspraches { get; set; } // Konfigitemsprache
        public DbSet<Konfigshop> Konfigshops { get; set; } // Konfigshop
        public DbSet<Kontodaten> Kontodatens { get; set; } // Kontodaten
        /// <summary>
        /// Unlike most neighbouring view properties, this one is not pluralized and carries exactly
        /// its type's name, so the same type-versus-property binding noted for Inetbestellpos
        /// applies here.
        /// </summary>
        public DbSet<Kunde_360GradSichtView> Kunde_360GradSichtView { get; set; } // Kunde_360GradSicht_View
        public DbSet<Kunde_KundeKategorieRabatt> Kunde_KundeKategorieRabatts { get; set; } // Kunde_KundeKategorieRabatt
        public DbSet<Kunde_KundenGruppeShopVerfuegbarView> Kunde_KundenGruppeShopVerfuegbarViews { get; set; } // Kunde_KundenGruppeShopVerfuegbar_View
        public DbSet<Kunde_KundenGruppeShopView> Kunde_KundenGruppeShopViews { get; set; } // Kunde_KundenGruppeShop_View
        public DbSet<Kunde_UmsatzSteuerPruefung> Kunde_UmsatzSteuerPruefungs { get; set; } // Kunde_UmsatzSteuerPruefung
        public DbSet<KundenRankingGlobal> KundenRankingGlobals { get; set; } // KundenRankingGlobal
        public DbSet<KundenRankingZeitraum> KundenRankingZeitraums { get; set; } // KundenRankingZeitraum
        public DbSet<KundenSperre> KundenSperres { get; set; } // KundenSperre
        public DbSet<KundeSuche> KundeSuches { get; set; } // KundeSuche
        public DbSet<Label> Labels { get; set; } // Label
        public DbSet<Lager> Lagers { get; set; } // Lager
        public DbSet<LagerbestandBackup> LagerbestandBackups { get; set; } // LagerbestandBackup
        public DbSet<LagerbestandExView> LagerbestandExViews { get; set; } // LagerbestandEx_View
        public DbSet<LagerBestandProLagerAlleView> LagerBestandProLagerAlleViews { get; set; } // LagerBestandProLagerAlle_View
        public DbSet<LagerbestandProLagerNurMitBestandView> LagerbestandProLagerNurMitBestandViews { get; set; } // LagerbestandProLagerNurMitBestand_View
        public DbSet<LagerbestandProLagerView> LagerbestandProLagerViews { get; set; } // LagerbestandProLager_View
        public DbSet<LagerbestandShop> LagerbestandShops { get; set; } // LagerbestandShop
        public DbSet<LagerbestandStuecklisteProLagerView> LagerbestandStuecklisteProLagerViews { get; set; } // LagerbestandStuecklisteProLager_View
        public DbSet<LagerbestandStuecklisteView> LagerbestandStuecklisteViews { get; set; } // LagerbestandStueckliste_View
        public DbSet<LagerbestandVirtuell> LagerbestandVirtuells { get; set; } // LagerbestandVirtuell
        public DbSet<Lagerort> Lagerorts { get; set; } // Lagerort
        public DbSet<LfdnrKunde> LfdnrKundes { get; set; } // LfdnrKunde
        public DbSet<Lhm> Lhms { get; set; } // Lhm
        public DbSet<LhmAttribut> LhmAttributs { get; set; } // LhmAttribut
        /// <summary>
        /// LhmStatus is both the property and its entity type. Members of LhmStatus reached through
        /// this class therefore depend on whether the name is read as the set or as the type.
        /// </summary>
        public DbSet<LhmStatus> LhmStatus { get; set; } // LhmStatus
        public DbSet<LhmTyp> LhmTyps { get; set; } // LhmTyp
        public DbSet<LieferantenRankingGlobal> LieferantenRankingGlobals { get; set; } // LieferantenRankingGlobal
        public DbSet<LieferantenRankingZeitraum> LieferantenRankingZeitraums { get; set; } // LieferantenRankingZeitraum
        public DbSet<LieferantErlaubteLieferlaender> LieferantErlaubteLieferlaenders { get; set; } // LieferantErlaubteLieferlaender
        public DbSet<LieferantRabattStaffel> LieferantRabattStaffels { get; set; } // LieferantRabattStaffel
        public DbSet<LieferantSperre> LieferantSperres { get; set; } // LieferantSperre
        public DbSet<Lieferavi> Lieferavis { get; set; } // Lieferavi
        public DbSet<LieferavisIdentifier> LieferavisIdentifiers { get; set; } // LieferavisIdentifier
        public DbSet<LieferavisPaket> LieferavisPakets { get; set; } // LieferavisPaket
        public DbSet<LieferavisPosition> LieferavisPositions { get; set; } // LieferavisPosition
        public DbSet<LieferavisSeriennummer> LieferavisSeriennummers { get; set; } // LieferavisSeriennummer
        public DbSet<LieferInfoVersand> LieferInfoVersands { get; set; } // LieferInfoVersand
        public DbSet<LieferscheinEckdaten> LieferscheinEckdatens { get; set; } // LieferscheinEckdaten
        /// <summary>
        /// The underscore in the trailing name is dropped from both the type and the property here,
        /// whereas the Logging_, Maintenance_, Mobile_, Nachrichten_ and Pos_ names below keep
        /// their prefix underscore. The trailing name therefore cannot be turned into the type name
        /// by one fixed rule.
        /// </summary>
        public DbSet<ListViewExColor> ListViewExColors { get; set; } // ListViewEx_Color
        public DbSet<ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; } // ListViewEx_DateTimeFilter
        public DbSet<ListViewExHeader> ListViewExHeaders { get; set; } // ListViewEx_Header
        public DbSet<ListViewExSummary> ListViewExSummaries { get; set; } // ListViewEx_Summary
        public DbSet<ListViewSpalten> ListViewSpaltens { get; set; } // ListViewSpalten
        public DbSet<Lizenz> Lizenzs { get; set; } // Lizenz
        public DbSet<LizenzInfo> LizenzInfoes { get; set; } // LizenzInfo
        public DbSet<Lizenzlog> Lizenzlogs { get; set; } // Lizenzlog
        public DbSet<LlVorlage> LlVorlages { get; set; } // LlVorlage
        public DbSet<Logging_AuftragLog> Logging_AuftragLogs { get; set; } // Logging_AuftragLog
        public DbSet<Logging_AuftragLogView> Logging_AuftragLogViews { get; set; } // Logging_AuftragLog_View
        public DbSet<Logging_GutschriftLog> Logging_GutschriftLogs { get; set; } // Logging_GutschriftLog
        public DbSet<Logging_GutschriftLogView> Logging_GutschriftLogViews { get; set; } // Logging_GutschriftLog_View
        public DbSet<Logging_RechnungLog> Logging_RechnungLogs { get; set; } // Logging_RechnungLog
        public DbSet<Logging_RechnungLogView> Logging_RechnungLogViews { get; set; } // Logging_RechnungLog_View
        public DbSet<LoggingConfiguration> LoggingConfigurations { get; set; } // LoggingConfiguration
        public DbSet<Logistik> Logistiks { get; set; } // Logistik
        public DbSet<LogsitzungView> LogsitzungViews { get; set; } // Logsitzung_View
        public DbSet<Mahnung> Mahnungs { get; set; } // Mahnung
        public DbSet<Mahnungstext> Mahnungstexts { get; set; } // Mahnungstext
        public DbSet<MailVorlage> MailVorlages { get; set; } // MailVorlage
        public DbSet<Maintenance_BestandView> Maintenance_BestandViews { get; set; } // Maintenance_Bestand_View
        public DbSet<Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; } // Maintenance_LagerbestandProLager_View
        public DbSet<Maintenance_LocksView> Maintenance_LocksViews { get; set; } // Maintenance_Locks_View
        public DbSet<Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; } // Maintenance_Stueckliste_View
        public DbSet<MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; } // _Maintenance_Intern_Lagerbestand_NormaleArtikel_View
        public DbSet<MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; } // _Maintenance_Intern_Lagerbestand_Stuecklisten_View
        public DbSet<MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; } // _Maintenance_Intern_Lagerbestand_Variationen_View
        public DbSet<MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; } // _Maintenance_Intern_Lagerbestand_Varkombination_View
        public DbSet<MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; } // _Maintenance_Intern_Lagerbestand_View
        public DbSet<Mandant> Mandants { get; set; } // Mandant
        public DbSet<Manufactor> Manufactors { get; set; } // Manufactor
        public DbSet<ManufactorImagePlatform> ManufactorImagePlatforms { get; set; } // ManufactorImagePlatform
        public DbSet<ManufactorLanguage> ManufactorLanguages { get; set; } // ManufactorLanguage
        public DbSet<MdeLog> MdeLogs { get; set; } // MdeLog
        public DbSet<MeasureUnit> MeasureUnits { get; set; } // MeasureUnit
        public DbSet<MeasureUnitLanguage> MeasureUnitLanguages { get; set; } // MeasureUnitLanguage
        public DbSet<MediaFile> MediaFiles { get; set; } // MediaFile
        public DbSet<MediaFileAttribute> MediaFileAttributes { get; set; } // MediaFileAttribute
        public DbSet<MediaFileLanguage> MediaFileLanguages { get; set; } // MediaFileLanguage
        public DbSet<MediaFileShop> MediaFileShops { get; set; } // MediaFileShop
        public DbSet<MediaServerDirectory> MediaServerDirectories { get; set; } // MediaServerDirectory
        public DbSet<MediaServerFile> MediaServerFiles { get; set; } // MediaServerFile
        public DbSet<MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; } // MerkmalGruppeMerkmal
        public DbSet<Message> Messages { get; set; } // Message
        public DbSet<Mobile_Dashboard> Mobile_Dashboards { get; set; } // Mobile_Dashboard
        public DbSet<Mobile_DashboardPage> Mobile_DashboardPages { get; set; } // Mobile_DashboardPage
        public DbSet<Mobile_Statistic> Mobile_Statistics { get; set; } // Mobile_Statistic
        public DbSet<Mobile_WidgetDashboardPageMap> Mobile_WidgetDashboardPageMaps { get; set; } // Mobile_WidgetDashboardPageMap
        public DbSet<Nachrichten_Textbaustein> Nachrichten_Textbausteins { get; set; } // Nachrichten_Textbaustein
        public DbSet<Nachrichten_TextbausteinGruppe> Nachrichten_TextbausteinGruppes { get; set; } // Nachrichten_TextbausteinGruppe
        public DbSet<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; } // Nachrichten_TextbausteinInhaltSprache
        /// <summary>
        /// News is used unchanged for the property, the entity type and the trailing name. A bare
        /// News inside this class therefore meets the same property-versus-type binding as
        /// Inetbestellpos.
        /// </summary>
        public DbSet<News> News { get; set; } // News
        public DbSet<NumberCicle> NumberCicles { get; set; } // NumberCicle
        public DbSet<Nummern> Nummerns { get; set; } // Nummern
        public DbSet<OauthConfig> OauthConfigs { get; set; } // OauthConfig
        public DbSet<OauthToken> OauthTokens { get; set; } // OauthToken
        public DbSet<ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; } // ObjectBrowserArtikel_View
        public DbSet<OptionsItem> OptionsItems { get; set; } // OptionsItem
        /// <summary>
        /// Order, Payment, Message and Label are short general names. They resolve to the Entities
        /// types here only because no other imported namespace in this file supplies a type of the
        /// same name.
        /// </summary>
        public DbSet<Order> Orders { get; set; } // Order
        public DbSet<OrderAttribute> OrderAttributes { get; set; } // OrderAttribute
        public DbSet<OrderInformation> OrderInformations { get; set; } // OrderInformation
        public DbSet<OrderPosition> OrderPositions { get; set; } // OrderPosition
        public DbSet<OrderReleaseInformation> OrderReleaseInformations { get; set; } // OrderReleaseInformation
        public DbSet<Payment> Payments { get; set; } // Payment
        public DbSet<PaymentMethod> PaymentMethods { get; set; } // PaymentMethod
        public DbSet<PaymentMethodLanguage> PaymentMethodLanguages { get; set; } // PaymentMethodLanguage
        public DbSet<PickList> PickLists { get; set; } // PickList
        public DbSet<PicklistenVorschauSync> PicklistenVorschauSyncs { get; set; } // PicklistenVorschauSync
        public DbSet<PicklisteVorlageArtikelZustand> PicklisteVorlageArtikelZustands { get; set; } // PicklisteVorlageArtikelZustand
        public DbSet<PicklisteVorlageBoxen> PicklisteVorlageBoxens { get; set; } // PicklisteVorlageBoxen
        public DbSet<PicklisteVorlageEigeneFelder> PicklisteVorlageEigeneFelders { get; set; } // PicklisteVorlageEigeneFelder
        public DbSet<PickListPosition> PickListPositions { get; set; } // PickListPosition
        public DbSet<PickListPositionState> PickListPositionStates { get; set; } // PickListPositionState
        public DbSet<PickListState> PickListStates { get; set; } // PickListState
        public DbSet<PicklistTemplate> PicklistTemplates { get; set; } // PicklistTemplate
        public DbSet<PicVersand> PicVersands { get; set; } // PicVersand
        /// <summary>
        /// C# identifiers are case-sensitive, so Pk here and the trailing PK are different
        /// spellings. Code that builds member names from the trailing text must match this casing.
        /// </summary>
        public DbSet<Pk> Pks { get; set; } // PK
        public DbSet<PlattformUeberverkaeufeMoeglich> PlattformUeberverkaeufeMoegliches { get; set; } // PlattformUeberverkaeufeMoeglich
        /// <summary>
        /// Property and type are both PlzCls, while the trailing name is fully upper-case. Both
        /// points above apply: the shared name and the casing that differs from the trailing text.
        /// </summary>
        public DbSet<PlzCls> PlzCls { get; set; } // PLZCLS
        /// <summary>
        /// The Pos_ sets keep their prefix underscore. The two mapping types come first, and every
        /// following Pos_ entry is a view type whose inner underscore before View has been removed.
        /// </summary>
        public DbSet<Pos_AuftragMapping> Pos_AuftragMappings { get; set; } // Pos_AuftragMapping
        public DbSet<Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; } // Pos_AuftragPositionMapping
        public DbSet<Pos_CategoryView> Pos_CategoryViews { get; set; } // Pos_Category_View
        public DbSet<Pos_ConfigurationGroupView> Pos_ConfigurationGroupViews { get; set; } // Pos_ConfigurationGroup_View
        public DbSet<Pos_ConfigurationItemView> Pos_ConfigurationItemViews { get; set; } // Pos_ConfigurationItem_View
        public DbSet<Pos_CustomerGroupView> Pos_CustomerGroupViews { get; set; } // Pos_CustomerGroup_View
        public DbSet<Pos_CustomerView> Pos_CustomerViews { get; set; } // Pos_Customer_View
        public DbSet<Pos_DeletedEntityView> Pos_DeletedEntityViews { get; set; } // Pos_DeletedEntity_View
        public DbSet<Pos_DeliveryMethodView> Pos_DeliveryMethodViews { get; set; } // Pos_DeliveryMethod_View
        public DbSet<Pos_OrderBillingAddressView> Pos_OrderBillingAddressViews { get; set; } // Pos_OrderBillingAddress_View
        public DbSet<Pos_OrderItemView> Pos_OrderItemViews { get; set; } // Pos_OrderItem_View
        /// <summary>
        /// This is the longest of the Pos_Order view names. Its property only adds "s" to the type
        /// name, as do the other Pos_ sets.
        /// </summary>
        public DbSet<Pos_OrderLotNumberBestBeforeDateView> Pos_OrderLotNumberBestBeforeDateViews { get; set; } // Pos_OrderLotNumberBestBeforeDate_View
        public DbSet<Pos_OrderPaymentView> Pos_OrderPaymentViews { get; set; } // Pos_OrderPayment_View
        public DbSet<Pos_OrderSerialNumberView> Pos_OrderSerialNumberViews { get; set; } // Pos_OrderSerialNumber_View
        public DbSet<Pos_OrderShippingAddressView> Pos_OrderShippingAddressViews { get; set; } // Pos_OrderShippingAddress_View
        public DbSet<Pos_OrderView> Pos_OrderViews { get; set; } // Pos_Order_View
        public DbSet<Pos_ProductAttributeView> Pos_ProductAttributeViews { get; set; } // Pos_ProductAttribute_View
        public DbSet<Pos_ProductCompositeView> Pos_ProductCompositeViews { get; set; } // Pos_ProductComposite_View
        public DbSet<Pos_ProductOptionView> Pos_ProductOptionViews { get; set; } // Pos_ProductOption_View
        public DbSet<Pos_ProductPosAttributeView> Pos_ProductPosAttributeViews { get; set; } // Pos_ProductPosAttribute_View
        public DbSet<Pos_ProductVariantView> Pos_ProductVariantViews { get; set; } // Pos_ProductVariant_View
        /// <summary>
        /// This is the last set in this declaration. Because the sets are listed in alphabetical
        /// order of trailing name, a new table or view belongs at its sorted place, with a DbSet
        /// type from the Entities namespace and a trailing comment in the same form.
        /// </summary>
        public DbSet<Pos_ProductView> Pos_ProductViews { get; set; } // Pos_Product_View
    }
}
