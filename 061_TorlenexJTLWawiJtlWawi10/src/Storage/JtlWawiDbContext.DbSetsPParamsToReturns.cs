/*
 * Declares the Entity Framework 6 sets through which the JtlWawiDbContext reaches its entities,
 * one strongly typed DbSet property per entity type, covering these groups in alphabetical order:
 * process parameters, the pps_ types, price, product, tax, Rechnung_, rights, report, ResPl_,
 * RestApi and returns types. The partial modifier merges these properties with any other
 * declaration of the same class into one context type. Callers query a set with LINQ and stage
 * inserts or deletes through it, then persist the staged changes with the context's SaveChanges.
 * All the sets share the one change tracker of the context instance that owns them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// By EF6 convention, the DbContext base constructor assigns a set instance to each public
        /// DbSet property that has a public setter. This property and every one below it are
        /// therefore non-null after construction unless that initialization is suppressed.
        /// </summary>
        public DbSet<PParams_ProcessParameterLanguage> PParams_ProcessParameterLanguages { get; set; }
        public DbSet<PParams_ProcessParameterTargetValue> PParams_ProcessParameterTargetValues { get; set; }
        public DbSet<PParams_ProcessParameterTargetValueObjectType> PParams_ProcessParameterTargetValueObjectTypes { get; set; }
        /// <summary>
        /// Code-first model building includes each entity type exposed by a DbSet property such as
        /// this one. EF6 builds that model once per context type and caches it, so every later
        /// instance reuses it.
        /// </summary>
        public DbSet<pps_AdditionalResult> pps_AdditionalResults { get; set; }
        public DbSet<pps_BillOfMaterial> pps_BillOfMaterials { get; set; }
        public DbSet<pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; }
        public DbSet<pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; }
        public DbSet<pps_BillOfMaterialComponentsView> pps_BillOfMaterialComponentsViews { get; set; }
        /// <summary>
        /// A LINQ query over a set is deferred. For example, pps_Dispositions.Where(...) sends no
        /// SQL until it is enumerated, and each new enumeration runs the query against the database
        /// again.
        /// </summary>
        public DbSet<pps_Disposition> pps_Dispositions { get; set; }
        public DbSet<pps_DispositionView> pps_DispositionViews { get; set; }
        public DbSet<pps_LotPreparationComponent> pps_LotPreparationComponents { get; set; }
        public DbSet<pps_LotPreparationItem> pps_LotPreparationItems { get; set; }
        public DbSet<pps_LotPreparationLot> pps_LotPreparationLots { get; set; }
        public DbSet<pps_LotPreparationProductionOrder> pps_LotPreparationProductionOrders { get; set; }
        public DbSet<pps_LotPreparationStock> pps_LotPreparationStocks { get; set; }
        public DbSet<pps_LotSize> pps_LotSizes { get; set; }
        /// <summary>
        /// Entities loaded through a set are tracked by the owning context unless AsNoTracking is
        /// used. If two queries return the same key, for instance pps_Operations loaded twice with
        /// key 5, the context resolves both to one shared instance rather than two copies.
        /// </summary>
        public DbSet<pps_Operation> pps_Operations { get; set; }
        public DbSet<pps_OperationCustomField> pps_OperationCustomFields { get; set; }
        public DbSet<pps_OperationFile> pps_OperationFiles { get; set; }
        public DbSet<pps_OperationLabel> pps_OperationLabels { get; set; }
        public DbSet<pps_OperationStep> pps_OperationSteps { get; set; }
        public DbSet<pps_OperationStepFile> pps_OperationStepFiles { get; set; }
        public DbSet<pps_OperationStepSprache> pps_OperationStepSpraches { get; set; }
        public DbSet<pps_ProdCondition> pps_ProdConditions { get; set; }
        public DbSet<pps_ProdItem> pps_ProdItems { get; set; }
        public DbSet<pps_ProdItemCustomField> pps_ProdItemCustomFields { get; set; }
        /// <summary>
        /// Find on a set such as pps_ProductionOrders first looks among the entities this context
        /// already tracks and only queries the database when no tracked entity has that key. It
        /// returns null if neither source holds the key.
        /// </summary>
        public DbSet<pps_ProductionOrder> pps_ProductionOrders { get; set; }
        public DbSet<pps_ProductionOrderCustomField> pps_ProductionOrderCustomFields { get; set; }
        public DbSet<pps_ProductionOrderFile> pps_ProductionOrderFiles { get; set; }
        public DbSet<pps_ProductionOrderLabel> pps_ProductionOrderLabels { get; set; }
        public DbSet<pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; }
        public DbSet<pps_ProductionOrderSearch> pps_ProductionOrderSearches { get; set; }
        public DbSet<pps_Setting> pps_Settings { get; set; }
        public DbSet<pps_WorkbenchBin> pps_WorkbenchBins { get; set; }
        public DbSet<pps_WorkJob> pps_WorkJobs { get; set; }
        public DbSet<pps_WorkJobBillOfMaterialsComponent> pps_WorkJobBillOfMaterialsComponents { get; set; }
        public DbSet<pps_WorkJobBillOfMaterialsComponentStock> pps_WorkJobBillOfMaterialsComponentStocks { get; set; }
        public DbSet<pps_WorkJobOperation> pps_WorkJobOperations { get; set; }
        public DbSet<pps_WorkJobOperationStep> pps_WorkJobOperationSteps { get; set; }
        public DbSet<pps_WorkJobResult> pps_WorkJobResults { get; set; }
        public DbSet<pps_WorkProcess> pps_WorkProcesses { get; set; }
        public DbSet<pps_WorkProcessIteration> pps_WorkProcessIterations { get; set; }
        public DbSet<pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; }
        public DbSet<pps_WorkProcessSearch> pps_WorkProcessSearches { get; set; }
        /// <summary>
        /// Replacing a set through its public setter only changes what this property returns.
        /// Set&lt;T&gt;() on the context still returns the context's own set for that type, so code
        /// using the two routes can diverge.
        /// </summary>
        public DbSet<PreisExportVorlage> PreisExportVorlages { get; set; }
        public DbSet<PreisImportVorlage> PreisImportVorlages { get; set; }
        public DbSet<Preiskalkulation> Preiskalkulations { get; set; }
        public DbSet<PreiskalkulationLogbuch> PreiskalkulationLogbuches { get; set; }
        public DbSet<PreiskalkulationLogbuchDetail> PreiskalkulationLogbuchDetails { get; set; }
        public DbSet<PreiskalkulationSetting> PreiskalkulationSettings { get; set; }
        public DbSet<Preisliste_IndividuellePreiseView> Preisliste_IndividuellePreiseViews { get; set; }
        public DbSet<Preisliste_PreislisteNettoView> Preisliste_PreislisteNettoViews { get; set; }
        /// <summary>
        /// Add on Prices marks the entity Added without writing it. The INSERT runs only when
        /// SaveChanges is called on the same context, so an entity added here and never saved is
        /// discarded together with the context.
        /// </summary>
        public DbSet<Price> Prices { get; set; }
        public DbSet<PriceDetail> PriceDetails { get; set; }
        public DbSet<Printform> Printforms { get; set; }
        /// <summary>
        /// Entities added to Products but not yet saved appear in Products.Local. They do not
        /// appear in a database query over Products until SaveChanges has run.
        /// </summary>
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductAttribut> ProductAttributs { get; set; }
        public DbSet<ProductAttributLanguage> ProductAttributLanguages { get; set; }
        public DbSet<ProductCharacteristic> ProductCharacteristics { get; set; }
        public DbSet<ProductDescription> ProductDescriptions { get; set; }
        public DbSet<ProductImagePlattformSeo> ProductImagePlattformSeos { get; set; }
        public DbSet<ProductPlattformImage> ProductPlattformImages { get; set; }
        public DbSet<ProductShop> ProductShops { get; set; }
        public DbSet<ProductShoppingItem> ProductShoppingItems { get; set; }
        public DbSet<ProductState> ProductStates { get; set; }
        /// <summary>
        /// Remove marks a tracked entity Deleted, and SaveChanges then issues the DELETE. Removing
        /// an entity the context does not track throws instead of querying for it first.
        /// </summary>
        public DbSet<Queue> Queues { get; set; }
        public DbSet<RateOfTax> RateOfTaxes { get; set; }
        public DbSet<RateOfTaxKey> RateOfTaxKeys { get; set; }
        public DbSet<Rearrangement> Rearrangements { get; set; }
        /// <summary>
        /// Property names below do not follow one plural rule; the pattern differs, for example
        /// Rechnung_RechnungStornoes, RateOfTaxes and ResPl_TimeModelEntries. Code that binds to a
        /// set by name must use the exact property name.
        /// </summary>
        public DbSet<Rechnung_AmeiseDatevExternerBelegEckdatenView> Rechnung_AmeiseDatevExternerBelegEckdatenViews { get; set; }
        public DbSet<Rechnung_AmeiseExternerBelegEckdatenView> Rechnung_AmeiseExternerBelegEckdatenViews { get; set; }
        public DbSet<Rechnung_AmeiseExternerBelegPositionView> Rechnung_AmeiseExternerBelegPositionViews { get; set; }
        public DbSet<Rechnung_AmeiseExternerBelegView> Rechnung_AmeiseExternerBelegViews { get; set; }
        public DbSet<Rechnung_BuchhaltungsuebersichtRechnungPositionView> Rechnung_BuchhaltungsuebersichtRechnungPositionViews { get; set; }
        public DbSet<Rechnung_BuchhaltungsuebersichtRechnungView> Rechnung_BuchhaltungsuebersichtRechnungViews { get; set; }
        public DbSet<Rechnung_ExternerBeleg> Rechnung_ExternerBelegs { get; set; }
        public DbSet<Rechnung_ExternerBelegDetailsView> Rechnung_ExternerBelegDetailsViews { get; set; }
        public DbSet<Rechnung_ExternerBelegEckdaten> Rechnung_ExternerBelegEckdatens { get; set; }
        public DbSet<Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; }
        public DbSet<Rechnung_ExternerBelegPositionDetailsView> Rechnung_ExternerBelegPositionDetailsViews { get; set; }
        public DbSet<Rechnung_ExternerBelegPositionView> Rechnung_ExternerBelegPositionViews { get; set; }
        public DbSet<Rechnung_ExternerBelegSteuerermittlungsdatenView> Rechnung_ExternerBelegSteuerermittlungsdatenViews { get; set; }
        public DbSet<Rechnung_ExternerBelegTransaktion> Rechnung_ExternerBelegTransaktions { get; set; }
        public DbSet<Rechnung_ExternerBelegTransaktionDetailsView> Rechnung_ExternerBelegTransaktionDetailsViews { get; set; }
        public DbSet<Rechnung_ExternerBelegTransaktionView> Rechnung_ExternerBelegTransaktionViews { get; set; }
        public DbSet<Rechnung_ExternerBelegView> Rechnung_ExternerBelegViews { get; set; }
        /// <summary>
        /// All sets share one change tracker. SaveChanges writes pending changes from several sets,
        /// such as Rechnung_Rechnungs and Rechnung_RechnungPositions, in one call on the same
        /// context instance.
        /// </summary>
        public DbSet<Rechnung_Rechnung> Rechnung_Rechnungs { get; set; }
        public DbSet<Rechnung_RechnungAdresse> Rechnung_RechnungAdresses { get; set; }
        public DbSet<Rechnung_RechnungAdresseView> Rechnung_RechnungAdresseViews { get; set; }
        public DbSet<Rechnung_RechnungAttributView> Rechnung_RechnungAttributViews { get; set; }
        public DbSet<Rechnung_RechnungAusgabeDateien> Rechnung_RechnungAusgabeDateiens { get; set; }
        public DbSet<Rechnung_RechnungAusgabeDateienView> Rechnung_RechnungAusgabeDateienViews { get; set; }
        public DbSet<Rechnung_RechnungEckdaten> Rechnung_RechnungEckdatens { get; set; }
        public DbSet<Rechnung_RechnungEckdatenView> Rechnung_RechnungEckdatenViews { get; set; }
        public DbSet<Rechnung_RechnungFile> Rechnung_RechnungFiles { get; set; }
        public DbSet<Rechnung_RechnungFileView> Rechnung_RechnungFileViews { get; set; }
        public DbSet<Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs { get; set; }
        public DbSet<Rechnung_RechnungLieferadresseView> Rechnung_RechnungLieferadresseViews { get; set; }
        public DbSet<Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; }
        public DbSet<Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; }
        public DbSet<Rechnung_RechnungPositionEckdaten> Rechnung_RechnungPositionEckdatens { get; set; }
        public DbSet<Rechnung_RechnungPositionEigenschaft> Rechnung_RechnungPositionEigenschafts { get; set; }
        public DbSet<Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; }
        public DbSet<Rechnung_RechnungPositionTeilmengen> Rechnung_RechnungPositionTeilmengens { get; set; }
        public DbSet<Rechnung_RechnungPositionTeilmengenKonfiguration> Rechnung_RechnungPositionTeilmengenKonfigurations { get; set; }
        public DbSet<Rechnung_RechnungPositionText> Rechnung_RechnungPositionTexts { get; set; }
        public DbSet<Rechnung_RechnungPositionTextView> Rechnung_RechnungPositionTextViews { get; set; }
        public DbSet<Rechnung_RechnungPositionView> Rechnung_RechnungPositionViews { get; set; }
        public DbSet<Rechnung_RechnungRechnungsadresseView> Rechnung_RechnungRechnungsadresseViews { get; set; }
        public DbSet<Rechnung_RechnungStornierbarView> Rechnung_RechnungStornierbarViews { get; set; }
        public DbSet<Rechnung_RechnungStorno> Rechnung_RechnungStornoes { get; set; }
        public DbSet<Rechnung_RechnungStornogrund> Rechnung_RechnungStornogrunds { get; set; }
        public DbSet<Rechnung_RechnungText> Rechnung_RechnungTexts { get; set; }
        public DbSet<Rechnung_RechnungTextView> Rechnung_RechnungTextViews { get; set; }
        public DbSet<Rechnung_RechnungView> Rechnung_RechnungViews { get; set; }
        public DbSet<Rechnung_RechnungZahlungsinfo> Rechnung_RechnungZahlungsinfoes { get; set; }
        public DbSet<Rechnung_RechnungZahlungsinfoView> Rechnung_RechnungZahlungsinfoViews { get; set; }
        /// <summary>
        /// The setters allow any caller holding the context to swap a set. A swap therefore affects
        /// every later use of this property on that same context instance.
        /// </summary>
        public DbSet<RechnungBackup> RechnungBackups { get; set; }
        public DbSet<Rechnungnr> Rechnungnrs { get; set; }
        /// <summary>
        /// A DbSet belongs to the context that created it. Entities tracked by one context instance
        /// cannot be saved through a set of a different instance without first being attached
        /// there.
        /// </summary>
        public DbSet<Recht> Rechts { get; set; }
        public DbSet<RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        public DbSet<RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        public DbSet<Rechte> Rechtes { get; set; }
        /// <summary>
        /// These members carry no mapping attributes themselves. Table and column mapping follows
        /// the entity types and the model configuration of this context.
        /// </summary>
        public DbSet<Report> Reports { get; set; }
        public DbSet<Report_File> Report_Files { get; set; }
        public DbSet<Report_Vorlage> Report_Vorlages { get; set; }
        public DbSet<Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public DbSet<Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        public DbSet<ReportsDataSet> ReportsDataSets { get; set; }
        /// <summary>
        /// Work done through ResPl_ sets, as through every other set, is not thread-safe. A context
        /// and its sets must not be used by several threads at the same time.
        /// </summary>
        public DbSet<ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; }
        public DbSet<ResPl_Resource> ResPl_Resources { get; set; }
        /// <summary>
        /// Unlike the properties around it, this one is named after its entity type with no plural
        /// suffix. References must use ResPl_ResourceAbsenteeism exactly.
        /// </summary>
        public DbSet<ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; }
        public DbSet<ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; }
        public DbSet<ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; }
        public DbSet<ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; }
        public DbSet<ResPl_ResourceType> ResPl_ResourceTypes { get; set; }
        public DbSet<ResPl_ResourceUser> ResPl_ResourceUsers { get; set; }
        public DbSet<ResPl_TimeModel> ResPl_TimeModels { get; set; }
        public DbSet<ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; }
        public DbSet<ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; }
        public DbSet<ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; }
        public DbSet<ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; }
        public DbSet<ResPl_UserResource> ResPl_UserResources { get; set; }
        public DbSet<ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; }
        /// <summary>
        /// Sets of the RestApi_ group behave like the others: a deferred query, tracking by
        /// default, and writes only on SaveChanges.
        /// </summary>
        public DbSet<RestApi_AccountingDataView> RestApi_AccountingDataViews { get; set; }
        public DbSet<RestApi_Auth> RestApi_Auths { get; set; }
        public DbSet<RestApi_InvoiceView> RestApi_InvoiceViews { get; set; }
        public DbSet<RestApi_ReturnLineItemView> RestApi_ReturnLineItemViews { get; set; }
        public DbSet<RestApi_ReturnReasonTranslationView> RestApi_ReturnReasonTranslationViews { get; set; }
        public DbSet<RestApi_ReturnStateTranslationView> RestApi_ReturnStateTranslationViews { get; set; }
        public DbSet<RestApi_SalesOrderLineItemView> RestApi_SalesOrderLineItemViews { get; set; }
        public DbSet<RestApi_SalesOrderView> RestApi_SalesOrderViews { get; set; }
        /// <summary>
        /// RestApiRegistrationRequests and RestApiRegistrationRequestScopes are separate sets. An
        /// entity added to one is inserted on SaveChanges independently of whether a related entity
        /// is added to the other.
        /// </summary>
        public DbSet<RestApiRegistrationRequest> RestApiRegistrationRequests { get; set; }
        public DbSet<RestApiRegistrationRequestScope> RestApiRegistrationRequestScopes { get; set; }
        public DbSet<RestApiRequestLog> RestApiRequestLogs { get; set; }
        /// <summary>
        /// The property shares its name with its type. C# resolves Returns inside this class as the
        /// property where a member is expected and as the type where a type is expected, so both
        /// uses compile.
        /// </summary>
        public DbSet<Returns> Returns { get; set; }
        public DbSet<ReturnsLabel> ReturnsLabels { get; set; }
    }
}
