/*
 * Declares, on the partial FakeJtlWawiDbContext class, one Entity Framework 6 DbSet<T> property
 * for each of a long run of entity and view types from the Entities namespace. Every member is an
 * auto-property with a public getter and setter and no initializer. A read therefore returns
 * exactly the object last assigned to that property, and returns null before any assignment.
 * Whatever DbSet instance sits in a property decides what adding, finding and querying through it
 * actually do.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        #region DbSet declarations

        /// <summary>
        /// Each type argument is written fully qualified, so every declaration binds to the
        /// Entities namespace whatever the using directives above say, and whatever members of this
        /// class share a type's simple name. EF6 constrains DbSet&lt;TEntity&gt; to reference
        /// types, so every entity listed here must be a class; a struct type argument would not
        /// compile.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferantRabattStaffel> LieferantRabattStaffels { get; set; }
        /// <summary>
        /// Property names are the type name plus a plural-like suffix that is not uniform (Sperres,
        /// Lizenzs, LizenzInfoes, RateOfTaxes, News with none at all). Callers bind to these exact
        /// spellings, so renaming one breaks every use of it by name.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferantSperre> LieferantSperres { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferInfoVersand> LieferInfoVersands { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExColor> ListViewExColors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExHeader> ListViewExHeaders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExSummary> ListViewExSummaries { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewSpalten> ListViewSpaltens { get; set; }
        /// <summary>
        /// Because the setter is public, any code holding the context can swap the set. Later reads
        /// through the property see the new object, while references copied out earlier keep
        /// pointing at the old one.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lizenz> Lizenzs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LizenzInfo> LizenzInfoes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lizenzlog> Lizenzlogs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LlVorlage> LlVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Logistik> Logistiks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LogsitzungView> LogsitzungViews { get; set; }
        /// <summary>
        /// DbSet&lt;T&gt; implements IQueryable&lt;T&gt;, so LINQ written against a property such
        /// as Mahnungs is evaluated by the query provider of whatever object is assigned. The same
        /// query text can therefore behave differently depending on that object.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mahnung> Mahnungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mahnungstext> Mahnungstexts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MailVorlage> MailVorlages { get; set; }
        /// <summary>
        /// Types whose names contain underscores keep them in the property name, which is the type
        /// name followed by s: Maintenance_BestandView becomes Maintenance_BestandViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_BestandView> Maintenance_BestandViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; }
        /// <summary>
        /// In EF6 the operations of DbSet&lt;T&gt;, such as Add, Remove, Find and Attach, are
        /// virtual, and the class has a protected constructor. The object stored here may therefore
        /// be a derived type whose overrides, not a database, determine what those calls do.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mandant> Mandants { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Manufactor> Manufactors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ManufactorImagePlatform> ManufactorImagePlatforms { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ManufactorLanguage> ManufactorLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MdeLog> MdeLogs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MeasureUnit> MeasureUnits { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MeasureUnitLanguage> MeasureUnitLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaFile> MediaFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaFileAttribute> MediaFileAttributes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaFileLanguage> MediaFileLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaFileShop> MediaFileShops { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaServerDirectory> MediaServerDirectories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MediaServerFile> MediaServerFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Message> Messages { get; set; }
        /// <summary>
        /// News is both the property name and the entity type's simple name. Inside this class, the
        /// unqualified name News in an expression binds to the property, which is a
        /// DbSet&lt;News&gt;, not to the type. In a position where only a type is allowed, such as
        /// a variable declaration, it still resolves to the entity type through the using
        /// directive. To reach a static member of the entity type from code in this class, qualify
        /// it with its namespace, as the declaration does.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.News> News { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.NumberCicle> NumberCicles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Nummern> Nummerns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.NutzungsDaten> NutzungsDatens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OauthConfig> OauthConfigs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OauthToken> OauthTokens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OptionsItem> OptionsItems { get; set; }
        /// <summary>
        /// Within this list each entity type appears in exactly one property, so the set for a
        /// given type is reached under a single name.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Order> Orders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderAttribute> OrderAttributes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderCampagne> OrderCampagnes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderComment> OrderComments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderDocument> OrderDocuments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderInformation> OrderInformations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderLabel> OrderLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPosition> OrderPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPositionProperty> OrderPositionProperties { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderReleaseInformation> OrderReleaseInformations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Payment> Payments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PaymentMethod> PaymentMethods { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PaymentMethodLanguage> PaymentMethodLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PickList> PickLists { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicklistenVorschauSync> PicklistenVorschauSyncs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicklisteVorlageArtikelZustand> PicklisteVorlageArtikelZustands { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicklisteVorlageBoxen> PicklisteVorlageBoxens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicklisteVorlageEigeneFelder> PicklisteVorlageEigeneFelders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PickListPosition> PickListPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PickListPositionState> PickListPositionStates { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PickListState> PickListStates { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicklistTemplate> PicklistTemplates { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PicVersand> PicVersands { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pk> Pks { get; set; }
        /// <summary>
        /// PlzCls likewise names both the property and its element type, with no suffix added. As
        /// with News, the unqualified name means the property in expressions and the type only
        /// where a type is expected.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PlzCls> PlzCls { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_AuftragMapping> Pos_AuftragMappings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_CategoryView> Pos_CategoryViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ConfigurationGroupView> Pos_ConfigurationGroupViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ConfigurationItemView> Pos_ConfigurationItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_CustomerGroupView> Pos_CustomerGroupViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_CustomerView> Pos_CustomerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_DeletedEntityView> Pos_DeletedEntityViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_DeliveryMethodView> Pos_DeliveryMethodViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderBillingAddressView> Pos_OrderBillingAddressViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderItemView> Pos_OrderItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderLotNumberBestBeforeDateView> Pos_OrderLotNumberBestBeforeDateViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderPaymentView> Pos_OrderPaymentViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderSerialNumberView> Pos_OrderSerialNumberViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderShippingAddressView> Pos_OrderShippingAddressViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderView> Pos_OrderViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductAttributeView> Pos_ProductAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductCompositeView> Pos_ProductCompositeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductOptionView> Pos_ProductOptionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductPosAttributeView> Pos_ProductPosAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductVariantView> Pos_ProductVariantViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ProductView> Pos_ProductViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ServerConfig> Pos_ServerConfigs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreischeckArtikelId> PreischeckArtikelIds { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreischeckPlattform> PreischeckPlattforms { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreischeckUserPattern> PreischeckUserPatterns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisExportVorlage> PreisExportVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisImportVorlage> PreisImportVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preiskalkulation> Preiskalkulations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuch> PreiskalkulationLogbuches { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuchDetail> PreiskalkulationLogbuchDetails { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationSetting> PreiskalkulationSettings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IndividuellePreiseView> Preisliste_IndividuellePreiseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_PreislisteNettoView> Preisliste_PreislisteNettoViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price> Prices { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheck> PriceChecks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheckCurrency> PriceCheckCurrencies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheckShipment> PriceCheckShipments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail> PriceDetails { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Printform> Printforms { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Product> Products { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> ProductAttributs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttributLanguage> ProductAttributLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductCharacteristic> ProductCharacteristics { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription> ProductDescriptions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductImagePlattformSeo> ProductImagePlattformSeos { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductLabel> ProductLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductPlattformImage> ProductPlattformImages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShop> ProductShops { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShoppingItem> ProductShoppingItems { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> ProductStates { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Queue> Queues { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTax> RateOfTaxes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTaxKey> RateOfTaxKeys { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rearrangement> Rearrangements { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechnungBackup> RechnungBackups { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnungnr> Rechnungnrs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Recht> Rechts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechte> Rechtes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report> Reports { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlage> Report_Vorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReportsDataSet> ReportsDataSets { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Abverkauf> Repricer_Abverkaufs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonTask> Repricer_AmazonTasks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Vorlage> Repricer_Vorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RepricerProcess> RepricerProcesses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Reservation> Reservations { get; set; }
        /// <summary>
        /// Returns shares its name with its entity type, so the same binding rule as for News
        /// applies here. The related types below (ReturnsLabel, ReturnsPosition and the rest) get
        /// ordinary suffixed names and do not collide.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Returns> Returns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsLabel> ReturnsLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPosition> ReturnsPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsProductChange> ReturnsProductChanges { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReason> ReturnsReasons { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        /// <summary>
        /// ReturnsStatus again reuses the exact type name for the property, unlike its neighbours
        /// ReturnsStatusHistories and ReturnsStatusLanguages. In an expression inside this class
        /// the plain name refers to this DbSet, not to the ReturnsStatus type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatus> ReturnsStatus { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsViews and RightViews are separate properties over two distinct types whose names
        /// differ by a single letter. Code using members specific to one type will not compile
        /// against the other's set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightsView> RightsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightUserGroup> RightUserGroups { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightView> RightViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        /// <summary>
        /// As with every property in this region, Sessions is independent of the others. Assigning
        /// one set does not affect any other property, and no member in this list links sets
        /// together or disposes them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Session> Sessions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentClass> ShipmentClasses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentMethod> ShipmentMethods { get; set; }

        #endregion
    }

}
