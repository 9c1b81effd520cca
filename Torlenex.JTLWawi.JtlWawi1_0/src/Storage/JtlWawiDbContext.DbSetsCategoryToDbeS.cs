/*
 * Declares one Entity Framework 6 DbSet property per entity type listed below, as one part of the
 * partial JtlWawiDbContext class. When a context is constructed, DbContext finds the public DbSet
 * properties that have public setters and assigns each one a set, so none of them is initialised
 * by hand. All sets work through the same context instance and share its connection and change
 * tracker, so one SaveChanges call persists pending changes from all of them together. Entity
 * types are written fully qualified because no using for the Entities namespace is in scope here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	#region Usings
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration.Conventions;
	#endregion
	
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
		/// <summary>
		/// Each set reads and writes only its own entity type. A query on CategoryAttributs does
		/// not load the matching CategoryAttributLanguage rows; related rows arrive only through
		/// navigation properties, for example by calling Include.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryAttribut> CategoryAttributs { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryAttributLanguage> CategoryAttributLanguages { get; set; }
		/// <summary>
		/// Find on a set such as this one first looks in the context's change tracker for an entity
		/// with the given key values. It queries the database only when none is tracked, so it can
		/// return an entity whose unsaved edits differ from the stored row.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryDiscount> CategoryDiscounts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryLanguage> CategoryLanguages { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryMapping> CategoryMappings { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryPlattformImage> CategoryPlattformImages { get; set; }
		/// <summary>
		/// Queries on these sets are LINQ to Entities. They are translated to SQL and run each time
		/// they are enumerated, so enumerating one query variable twice makes two round trips. A
		/// method that EF cannot translate throws NotSupportedException when the query is
		/// enumerated, not when it is compiled.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct> CategoryProducts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryShop> CategoryShops { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryVisibility> CategoryVisibilities { get; set; }
		/// <summary>
		/// Entities returned by these sets are tracked by default. AsNoTracking skips the snapshot
		/// the tracker keeps for each row, which helps read-only passes over large results, but
		/// changes made to such entities are not saved by SaveChanges.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Characteristic> Characteristics { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicLanguage> CharacteristicLanguages { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValue> CharacteristicValues { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValueLanguage> CharacteristicValueLanguages { get; set; }
		/// <summary>
		/// The Chararistic prefix is the spelling used by these entity types and differs from the
		/// Characteristic types above. Each property name follows its type name, so renaming a type
		/// also means renaming its property here and in every query that uses it.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticGroup> ChararisticGroups { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticImage> ChararisticImages { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage> ChararisticValueImages { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CommodityGroup> CommodityGroups { get; set; }
		/// <summary>
		/// Under EF6's default conventions, an entity's table name comes from the entity type's
		/// name, not from the property name. Renaming a property like this one therefore does not
		/// change which table is read, unless explicit configuration maps the type differently.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorKategorieTemp> ConnectorKategorieTemps { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorStuecklisteTemp> ConnectorStuecklisteTemps { get; set; }
		/// <summary>
		/// Add on any of these sets marks the entity, and any new entities reachable from it, as
		/// Added; nothing reaches the database until SaveChanges. Remove expects an entity this
		/// context already tracks and throws InvalidOperationException for one it does not.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Contact> Contacts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CountryRateOfTax> CountryRateOfTaxes { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNote> CreditNotes { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNotePosition> CreditNotePositions { get; set; }
		/// <summary>
		/// Because every set shares one context, a single SaveChanges call writes pending changes
		/// from CryptoSlots, CryptoVaults and any other set together. EF6 wraps that call in one
		/// transaction by default, so either all pending rows are saved or none are.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoSlot> CryptoSlots { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoVault> CryptoVaults { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CsvSetting> CsvSettings { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Currency> Currencies { get; set; }
		/// <summary>
		/// A DbContext and its sets are not thread-safe, so two threads must not query or save
		/// through the same context at once. In EF6, starting a second asynchronous operation on a
		/// context before the first one completes throws NotSupportedException.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Customer> Customers { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerCategory> CustomerCategories { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerGroupAttribute> CustomerGroupAttributes { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerGroupLanguage> CustomerGroupLanguages { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerHistory> CustomerHistories { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerLabel> CustomerLabels { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerNotice> CustomerNotices { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerOwnField> CustomerOwnFields { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintText> CustomerPrintTexts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; }
		/// <summary>
		/// Local on a set returns the entities of that type that the context currently tracks,
		/// without querying the database. It includes Added entities not yet saved and excludes
		/// those marked Deleted.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQuery> CustomerQueries { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryColumn> CustomerQueryColumns { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverview> CustomerQueryOverviews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryRecht> CustomerQueryRechts { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryUser> CustomerQueryUsers { get; set; }
		/// <summary>
		/// The list is ordered alphabetically without regard to case. That is why CustomWorkflows_
		/// comes after the Customer entries, although an ordinal comparison would place uppercase W
		/// before lowercase e.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_AllowedDatatype> CustomWorkflows_AllowedDatatypes { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionCheckView> CustomWorkflows_CustomActionCheckViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_WorkflowObject> CustomWorkflows_WorkflowObjects { get; set; }
		/// <summary>
		/// This property has the same simple name as its entity type. The declaration causes no
		/// clash because the type is fully qualified. Inside this class, an unqualified DateitypCls
		/// used as a value refers to this property.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DateitypCls> DateitypCls { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevConfig> DatevConfigs { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevLog> DatevLogs { get; set; }
		/// <summary>
		/// By EF6 convention, entity types reachable through navigation properties of the listed
		/// types are also part of the model, even without a set of their own. Deleting a property
		/// removes its type from the model only if nothing else refers to that type.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbErrorlog> DbErrorlogs { get; set; }
		/// <summary>
		/// From here on, the entity types share the DbeS_ prefix and most end in View. EF maps them
		/// as ordinary entity types, so each still needs a key: by convention a property named Id
		/// or the type name followed by Id, or one set by configuration. Otherwise model building
		/// fails when the context is first used.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AdresseView> DbeS_AdresseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAbnahmeView> DbeS_ArtikelAbnahmeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributEigeneFelderView> DbeS_ArtikelAttributEigeneFelderViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributEinsprachigView> DbeS_ArtikelAttributEinsprachigViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributMehrsprachigView> DbeS_ArtikelAttributMehrsprachigViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBeschreibungView> DbeS_ArtikelBeschreibungViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildPlattformView> DbeS_ArtikelBildPlattformViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildView> DbeS_ArtikelBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelDeleteView> DbeS_ArtikelDeleteViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelDownloadView> DbeS_ArtikelDownloadViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftKombiWertView> DbeS_ArtikelEigenschaftKombiWertViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftSichtbarkeitView> DbeS_ArtikelEigenschaftSichtbarkeitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftView> DbeS_ArtikelEigenschaftViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertAbhaengigkeitView> DbeS_ArtikelEigenschaftWertAbhaengigkeitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertAufpreisView> DbeS_ArtikelEigenschaftWertAufpreisViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertSichtbarkeitView> DbeS_ArtikelEigenschaftWertSichtbarkeitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertView> DbeS_ArtikelEigenschaftWertViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelKonfigGruppeView> DbeS_ArtikelKonfigGruppeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiAttributView> DbeS_ArtikelMedienDateiAttributViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiSpracheView> DbeS_ArtikelMedienDateiSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiView> DbeS_ArtikelMedienDateiViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMerkmalView> DbeS_ArtikelMerkmalViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelPreisDetailsView> DbeS_ArtikelPreisDetailsViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelPreiseView> DbeS_ArtikelPreiseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncBestandView> DbeS_ArtikelQuickSyncBestandViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncPreisView> DbeS_ArtikelQuickSyncPreisViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncView> DbeS_ArtikelQuickSyncViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelSonderpreisView> DbeS_ArtikelSonderpreisViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelStuecklistenLieferbestandView> DbeS_ArtikelStuecklistenLieferbestandViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelStuecklisteView> DbeS_ArtikelStuecklisteViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelUploadView> DbeS_ArtikelUploadViews { get; set; }
		/// <summary>
		/// Queries on any of these sets can be narrowed with Where and projected with Select before
		/// they run. Only the selected columns are then fetched, and projected anonymous results
		/// are not tracked, unlike whole entities returned from the set.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelView> DbeS_ArtikelViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelWarenlagerView> DbeS_ArtikelWarenlagerViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelXSellView> DbeS_ArtikelXSellViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftraginformationView> DbeS_AuftraginformationViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateAttributeView> DbeS_AuftragUpdateAttributeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateLieferadresseView> DbeS_AuftragUpdateLieferadresseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdatePositionVariationView> DbeS_AuftragUpdatePositionVariationViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdatePositionView> DbeS_AuftragUpdatePositionViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateRechnungsadresseView> DbeS_AuftragUpdateRechnungsadresseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateView> DbeS_AuftragUpdateViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragzahlungView> DbeS_AuftragzahlungViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DeletedQueueView> DbeS_DeletedQueueViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiDeleteView> DbeS_DownloaddateiDeleteViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiSpracheView> DbeS_DownloaddateiSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiView> DbeS_DownloaddateiViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_EinheitView> DbeS_EinheitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_FirmaView> DbeS_FirmaViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_GutscheinView> DbeS_GutscheinViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerBildView> DbeS_HerstellerBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerSpracheView> DbeS_HerstellerSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerView> DbeS_HerstellerViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_InetKundeShopView> DbeS_InetKundeShopViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_InitializeView> DbeS_InitializeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieArtikelView> DbeS_KategorieArtikelViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieAttributEinsprachigView> DbeS_KategorieAttributEinsprachigViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieAttributMehrsprachigView> DbeS_KategorieAttributMehrsprachigViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieBildView> DbeS_KategorieBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieDeleteView> DbeS_KategorieDeleteViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieRabattView> DbeS_KategorieRabattViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieSichtbarkeitView> DbeS_KategorieSichtbarkeitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieSpracheView> DbeS_KategorieSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieView> DbeS_KategorieViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigGruppeSpracheView> DbeS_KonfigGruppeSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigGruppeView> DbeS_KonfigGruppeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemPreisView> DbeS_KonfigItemPreisViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemSpracheView> DbeS_KonfigItemSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemView> DbeS_KonfigItemViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundenAttributView> DbeS_KundenAttributViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeAttributView> DbeS_KundengruppeAttributViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeSpracheView> DbeS_KundengruppeSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeView> DbeS_KundengruppeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundenRechnungsadresseView> DbeS_KundenRechnungsadresseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundeView> DbeS_KundeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LandView> DbeS_LandViews { get; set; }
		/// <summary>
		/// EF6 builds the model once per context type, the first time a context is used, and caches
		/// it for later instances in the same AppDomain. Adding or removing a set such as this one
		/// therefore changes the model a running process uses only after a restart.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_Lieferadresse> DbeS_Lieferadresses { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPaketView> DbeS_LieferscheinPaketViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPositionInfoView> DbeS_LieferscheinPositionInfoViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPositionView> DbeS_LieferscheinPositionViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinView> DbeS_LieferscheinViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferstatusView> DbeS_LieferstatusViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MassEinheitSpracheView> DbeS_MassEinheitSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MassEinheitView> DbeS_MassEinheitViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalBildView> DbeS_MerkmalBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalSpracheView> DbeS_MerkmalSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalView> DbeS_MerkmalViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertBildView> DbeS_MerkmalwertBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertSpracheView> DbeS_MerkmalwertSpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertView> DbeS_MerkmalwertViews { get; set; }
		/// <summary>
		/// SqlQuery on a set runs raw SQL and returns entities of the set's type, tracked unless
		/// AsNoTracking is called on the result. The result's columns must match the entity's
		/// mapped column names.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncBestandQueueView> DbeS_QuickSyncBestandQueueViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncPreisQueueView> DbeS_QuickSyncPreisQueueViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncQueueView> DbeS_QuickSyncQueueViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_Rechnungadresse> DbeS_Rechnungadresses { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ShopKundengruppeView> DbeS_ShopKundengruppeViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SpracheView> DbeS_SpracheViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerklasseView> DbeS_SteuerklasseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuersatzView> DbeS_SteuersatzViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerzoneLandView> DbeS_SteuerzoneLandViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerzoneView> DbeS_SteuerzoneViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_VariationsBildView> DbeS_VariationsBildViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_VersandklasseView> DbeS_VersandklasseViews { get; set; }
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WaehrungView> DbeS_WaehrungViews { get; set; }
		/// <summary>
		/// The compiler merges all partial parts of JtlWawiDbContext into one class, so none of
		/// these property names can be declared again in another part. Any interface the class
		/// implements that declares one of these sets requires its exact type and name.
		/// </summary>
		public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WarengruppeView> DbeS_WarengruppeViews { get; set; }
    }
}
