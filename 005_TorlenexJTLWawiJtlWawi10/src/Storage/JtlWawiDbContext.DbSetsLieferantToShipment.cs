/*
 * Exposes a block of entity sets on the context, one DbSet property per entity type, through which
 * callers query, add, attach and remove rows of those types. The properties hold no logic of their
 * own. EF6 assigns them when the context is constructed, and every set works on the context's
 * single connection, change tracker and model, which EF6 builds once per context type on first
 * use. The stored-procedure wrappers in the other part of this partial class run against the same
 * context and connection.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Linq.Mapping;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage.EntityConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Storage.EntityConfiguration.Utils;
using Torlenex.JTLWawi.JtlWawi1_0.Storage.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
        : DbContext
        , IJtlWawiDbContext
    {
        /// <summary>
        /// Each set keeps a public setter because the EF6 DbContext only fills in DbSet properties
        /// it can assign when the context is built. A getter-only property would stay null. Each
        /// property also brings its entity type into the model. Deleting one removes that type
        /// unless it is still reached another way, such as through a navigation property or
        /// explicit configuration.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferantRabattStaffel> LieferantRabattStaffels { get; set; }
        /// <summary>
        /// All sets share this context's one change tracker. One SaveChanges call writes pending
        /// changes from every set together, and a failure in any of them fails that call as a
        /// whole. A context instance is not meant for use from several threads at once.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferantSperre> LieferantSperres { get; set; }
        /// <summary>
        /// The order of these declarations has no effect on the model, which EF6 keys by entity
        /// type. A new set can go anywhere in this class, or in another part of the partial class,
        /// without changing any mapping.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LieferInfoVersand> LieferInfoVersands { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExColor> ListViewExColors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExHeader> ListViewExHeaders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewExSummary> ListViewExSummaries { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ListViewSpalten> ListViewSpaltens { get; set; }
        /// <summary>
        /// Add on a set only marks the entity Added in the shared tracker, and nothing reaches the
        /// database until SaveChanges. Removing an Added entity before then just detaches it, so no
        /// statement is ever sent for it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lizenz> Lizenzs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LizenzInfo> LizenzInfoes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lizenzlog> Lizenzlogs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LlVorlage> LlVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Logistik> Logistiks { get; set; }
        /// <summary>
        /// Every entity type behind these sets needs a key EF6 can find, by naming convention,
        /// attribute or explicit configuration. If any one type has none, building the model fails,
        /// and that failure appears on the first use of the context for all sets, not just this
        /// one.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.LogsitzungView> LogsitzungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mahnung> Mahnungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mahnungstext> Mahnungstexts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MailVorlage> MailVorlages { get; set; }
        /// <summary>
        /// EF6 maps these View-named sets the same way as the table sets. Nothing here makes them
        /// read-only. Entities added or changed through them go out as INSERT or UPDATE statements
        /// on SaveChanges, and the database decides whether to accept them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_BestandView> Maintenance_BestandViews { get; set; }
        /// <summary>
        /// Rows read through these sets are tracked like table rows unless the query uses
        /// AsNoTracking. Large reads therefore keep every loaded entity in the context until it is
        /// disposed or the entities are detached.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; }
        /// <summary>
        /// Remove marks a tracked entity Deleted. An entity this context does not track must be
        /// attached first, otherwise EF6 throws InvalidOperationException instead of issuing a
        /// DELETE.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Mandant> Mandants { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Manufactor> Manufactors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ManufactorImagePlatform> ManufactorImagePlatforms { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ManufactorLanguage> ManufactorLanguages { get; set; }
        /// <summary>
        /// Attach marks an entity Unchanged, so its current values are not written on SaveChanges
        /// until a property changes or its state is set to Modified. Attaching a second instance
        /// whose key is already tracked throws.
        /// </summary>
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
        /// <summary>
        /// Local lists only the entities of this type that the context already tracks, including
        /// Added ones not yet saved and excluding Deleted ones. Reading it sends no query.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Message> Messages { get; set; }
        /// <summary>
        /// By EF6 convention the table name comes from the entity type, not from the property name.
        /// So renaming a set changes no mapping, but it does break every caller that uses the
        /// public property. The irregular names here, such as News, Returns, ReturnsStatus or the
        /// plural endings, are part of that public surface.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.News> News { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.NumberCicle> NumberCicles { get; set; }
        /// <summary>
        /// Find takes key values in the order of the entity's key properties. For a composite key,
        /// values given in another order look up a different row or none, and passing the wrong
        /// number of values throws ArgumentException.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Nummern> Nummerns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.NutzungsDaten> NutzungsDatens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OauthConfig> OauthConfigs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OauthToken> OauthTokens { get; set; }
        /// <summary>
        /// A LINQ query built on a set sends nothing until it is enumerated, for example by ToList,
        /// First or foreach, and each enumeration runs the query again.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OptionsItem> OptionsItems { get; set; }
        /// <summary>
        /// Navigation properties of entities read from these sets are filled only by Include, an
        /// explicit Load, or lazy loading where the configuration enables it. This declaration does
        /// not decide which of these applies.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Order> Orders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderAttribute> OrderAttributes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderCampagne> OrderCampagnes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderDocument> OrderDocuments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderInformation> OrderInformations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderLabel> OrderLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderPosition> OrderPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderReleaseInformation> OrderReleaseInformations { get; set; }
        /// <summary>
        /// Assigning a new DbSet or null to one of these properties changes only what that property
        /// returns. Set&lt;T&gt;() on the context still hands out the context's own set for that
        /// type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Payment> Payments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PaymentMethod> PaymentMethods { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PaymentMethodLanguage> PaymentMethodLanguages { get; set; }
        /// <summary>
        /// SaveChanges orders its INSERT, UPDATE and DELETE statements by the relationships in the
        /// model, not by the order in which entities were added to the sets. A parent added after
        /// its child is still inserted first.
        /// </summary>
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
        /// This property has the same name as its entity type. C# allows that, and the fully
        /// qualified type in the declaration keeps the two apart.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PlzCls> PlzCls { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_AuftragMapping> Pos_AuftragMappings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; }
        /// <summary>
        /// The Pos_ prefix groups these sets only alphabetically. EF6 draws no relation between the
        /// types from their names or from where they stand in this class.
        /// </summary>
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
        /// <summary>
        /// Decimal properties map to decimal(18,2) by EF6 convention unless configured otherwise.
        /// Where that default applies, a value such as 1.235 is stored with two decimal places.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price> Prices { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheck> PriceChecks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheckCurrency> PriceCheckCurrencies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheckShipment> PriceCheckShipments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail> PriceDetails { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Printform> Printforms { get; set; }
        /// <summary>
        /// At SaveChanges, DetectChanges compares each tracked entity with the snapshot taken when
        /// it was loaded or attached. If a caller turns AutoDetectChangesEnabled off, edits made
        /// after that are missed unless DetectChanges is called explicitly.
        /// </summary>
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
        /// <summary>
        /// When SaveChanges throws, the tracked entities keep their pending states. A second call
        /// therefore retries the same statements unless the caller reverts or detaches the entities
        /// involved.
        /// </summary>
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
        /// <summary>
        /// Tracked reads are resolved by key, so reading the same row twice through one context
        /// returns the same instance. The second read does not overwrite the in-memory values of
        /// that instance.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report> Reports { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlage> Report_Vorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReportsDataSet> ReportsDataSets { get; set; }
        /// <summary>
        /// Entities stay tracked until the context is disposed or they are detached. Memory use and
        /// DetectChanges time grow with every row read through these sets in one context instance.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Abverkauf> Repricer_Abverkaufs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonTask> Repricer_AmazonTasks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Vorlage> Repricer_Vorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RepricerProcess> RepricerProcesses { get; set; }
        /// <summary>
        /// Find on a set first looks among entities this context already tracks and only queries
        /// the database if none has that key. Enumerating the set or a query built on it always
        /// goes to the database.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Returns> Returns { get; set; }
        /// <summary>
        /// A query on a set reads only the database, so entities added to this context but not yet
        /// saved do not appear in its results; they are visible only through Local.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsLabel> ReturnsLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPosition> ReturnsPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsProductChange> ReturnsProductChanges { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReason> ReturnsReasons { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        /// <summary>
        /// ReturnsStatus keeps its type name without a plural ending and, like Returns above,
        /// shares its name with its entity type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatus> ReturnsStatus { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsView and RightView are separate entity types with their own sets, and a query on
        /// one never returns rows of the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightsView> RightsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightUserGroup> RightUserGroups { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightView> RightViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Session> Sessions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentClass> ShipmentClasses { get; set; }
        /// <summary>
        /// EF6 opens the connection only when an operation needs it. Unless the caller opened it,
        /// EF6 closes it again after each query or SaveChanges.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentMethod> ShipmentMethods { get; set; }
    }
}
