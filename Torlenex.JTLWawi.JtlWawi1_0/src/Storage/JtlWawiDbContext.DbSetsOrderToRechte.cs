/*
 * Exposes one Entity Framework 6 DbSet for each entity type from Order through Rechte on the
 * shared JtlWawiDbContext, so callers can query and change those rows with LINQ. Each property is
 * only an entry point. A query written against it runs when it is enumerated, and Add or Remove
 * calls wait in the context's change tracker until SaveChanges writes them. Listing a type here
 * puts it into the model that EF6 builds on the first use of the context type and then reuses.
 * Every listed type must therefore map cleanly. The properties are sorted by type name, ignoring
 * case.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// The setter is public, so the DbContext base constructor assigns a ready set instance
        /// here. Callers only read the property and never need to assign it. Find on this set first
        /// checks entities this context already tracks, and only then queries the database.
        /// </summary>
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderAttribute> OrderAttributes { get; set; }
        public DbSet<OrderInformation> OrderInformations { get; set; }
        public DbSet<OrderPosition> OrderPositions { get; set; }
        public DbSet<OrderReleaseInformation> OrderReleaseInformations { get; set; }
        /// <summary>
        /// Each set shares the context's single change tracker. Saving after work on Payments and
        /// Orders together commits both in one SaveChanges call rather than one call per set.
        /// </summary>
        public DbSet<Payment> Payments { get; set; }
        public DbSet<PaymentMethod> PaymentMethods { get; set; }
        public DbSet<PaymentMethodLanguage> PaymentMethodLanguages { get; set; }
        public DbSet<PickList> PickLists { get; set; }
        /// <summary>
        /// The PicklisteVorlage sets sit between PickList and PickListPosition because the order
        /// ignores case. "picklist" is a prefix of "picklistevorlage", so it comes first, and
        /// "picklistevorlage" sorts before "picklistposition" because 'e' comes before 'p'.
        /// </summary>
        public DbSet<PicklisteVorlageArtikelZustand> PicklisteVorlageArtikelZustands { get; set; }
        public DbSet<PicklisteVorlageBoxen> PicklisteVorlageBoxens { get; set; }
        public DbSet<PicklisteVorlageEigeneFelder> PicklisteVorlageEigeneFelders { get; set; }
        public DbSet<PickListPosition> PickListPositions { get; set; }
        public DbSet<PickListPositionState> PickListPositionStates { get; set; }
        public DbSet<PickListState> PickListStates { get; set; }
        /// <summary>
        /// PickListState comes before PicklistTemplate because, once case is ignored,
        /// "pickliststate" and "picklisttemplate" differ first at 's' versus 't'.
        /// </summary>
        public DbSet<PicklistTemplate> PicklistTemplates { get; set; }
        public DbSet<PicVersand> PicVersands { get; set; }
        public DbSet<Pk> Pks { get; set; }
        public DbSet<PlattformUeberverkaeufeMoeglich> PlattformUeberverkaeufeMoegliches { get; set; }
        /// <summary>
        /// The property has the same name as its type, which C# allows. In this class, a bare
        /// PlzCls in an expression resolves to the property. In a type position, as in
        /// DbSet&lt;PlzCls&gt;, it still names the type.
        /// </summary>
        public DbSet<PlzCls> PlzCls { get; set; }
        /// <summary>
        /// By EF6 convention, the default table name comes from the entity type, not from this
        /// property. Renaming a property here changes only how code reaches the set.
        /// </summary>
        public DbSet<Pos_AuftragMapping> Pos_AuftragMappings { get; set; }
        public DbSet<Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; }
        public DbSet<Pos_CategoryView> Pos_CategoryViews { get; set; }
        public DbSet<Pos_ConfigurationGroupView> Pos_ConfigurationGroupViews { get; set; }
        public DbSet<Pos_ConfigurationItemView> Pos_ConfigurationItemViews { get; set; }
        public DbSet<Pos_CustomerGroupView> Pos_CustomerGroupViews { get; set; }
        public DbSet<Pos_CustomerView> Pos_CustomerViews { get; set; }
        public DbSet<Pos_DeletedEntityView> Pos_DeletedEntityViews { get; set; }
        public DbSet<Pos_DeliveryMethodView> Pos_DeliveryMethodViews { get; set; }
        public DbSet<Pos_OrderBillingAddressView> Pos_OrderBillingAddressViews { get; set; }
        public DbSet<Pos_OrderItemView> Pos_OrderItemViews { get; set; }
        public DbSet<Pos_OrderLotNumberBestBeforeDateView> Pos_OrderLotNumberBestBeforeDateViews { get; set; }
        public DbSet<Pos_OrderPaymentView> Pos_OrderPaymentViews { get; set; }
        public DbSet<Pos_OrderSerialNumberView> Pos_OrderSerialNumberViews { get; set; }
        public DbSet<Pos_OrderShippingAddressView> Pos_OrderShippingAddressViews { get; set; }
        /// <summary>
        /// A query against one of these sets, such as a Where on Pos_OrderViews, becomes SQL only
        /// when it is enumerated, for example with ToList. Each enumeration runs the query again.
        /// </summary>
        public DbSet<Pos_OrderView> Pos_OrderViews { get; set; }
        public DbSet<Pos_ProductAttributeView> Pos_ProductAttributeViews { get; set; }
        public DbSet<Pos_ProductCompositeView> Pos_ProductCompositeViews { get; set; }
        public DbSet<Pos_ProductOptionView> Pos_ProductOptionViews { get; set; }
        public DbSet<Pos_ProductPosAttributeView> Pos_ProductPosAttributeViews { get; set; }
        public DbSet<Pos_ProductVariantView> Pos_ProductVariantViews { get; set; }
        public DbSet<Pos_ProductView> Pos_ProductViews { get; set; }
        /// <summary>
        /// Pos_Queue and the Queue set further down use different entity types, each with its own
        /// DbSet.
        /// </summary>
        public DbSet<Pos_Queue> Pos_Queues { get; set; }
        public DbSet<Pos_ServerConfig> Pos_ServerConfigs { get; set; }
        /// <summary>
        /// The PParams_ sets follow the Pos_ sets and come before the pps_ sets. Ignoring case,
        /// "po" sorts before "pp" and "ppa" sorts before "pps".
        /// </summary>
        public DbSet<PParams_ProcessParameter> PParams_ProcessParameters { get; set; }
        public DbSet<PParams_ProcessParameterActualValue> PParams_ProcessParameterActualValues { get; set; }
        public DbSet<PParams_ProcessParameterActualValueObjectType> PParams_ProcessParameterActualValueObjectTypes { get; set; }
        public DbSet<PParams_ProcessParameterAssignment> PParams_ProcessParameterAssignments { get; set; }
        public DbSet<PParams_ProcessParameterAssignmentTargetValueObjectType> PParams_ProcessParameterAssignmentTargetValueObjectTypes { get; set; }
        public DbSet<PParams_ProcessParameterGroup> PParams_ProcessParameterGroups { get; set; }
        public DbSet<PParams_ProcessParameterGroupLanguage> PParams_ProcessParameterGroupLanguages { get; set; }
        public DbSet<PParams_ProcessParameterLanguage> PParams_ProcessParameterLanguages { get; set; }
        public DbSet<PParams_ProcessParameterTargetValue> PParams_ProcessParameterTargetValues { get; set; }
        public DbSet<PParams_ProcessParameterTargetValueObjectType> PParams_ProcessParameterTargetValueObjectTypes { get; set; }
        /// <summary>
        /// Lower-case type names are used as they stand, and each property keeps the same casing as
        /// its type.
        /// </summary>
        public DbSet<pps_AdditionalResult> pps_AdditionalResults { get; set; }
        public DbSet<pps_BillOfMaterial> pps_BillOfMaterials { get; set; }
        public DbSet<pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; }
        public DbSet<pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; }
        /// <summary>
        /// Every type listed here, whatever its name, needs a key EF6 can identify. If one is
        /// missing, model validation fails on the first use of the context, and that failure
        /// affects every set, not just this one.
        /// </summary>
        public DbSet<pps_BillOfMaterialComponentsView> pps_BillOfMaterialComponentsViews { get; set; }
        public DbSet<pps_Disposition> pps_Dispositions { get; set; }
        public DbSet<pps_DispositionView> pps_DispositionViews { get; set; }
        public DbSet<pps_LotPreparationComponent> pps_LotPreparationComponents { get; set; }
        public DbSet<pps_LotPreparationItem> pps_LotPreparationItems { get; set; }
        public DbSet<pps_LotPreparationLot> pps_LotPreparationLots { get; set; }
        public DbSet<pps_LotPreparationProductionOrder> pps_LotPreparationProductionOrders { get; set; }
        public DbSet<pps_LotPreparationStock> pps_LotPreparationStocks { get; set; }
        public DbSet<pps_LotSize> pps_LotSizes { get; set; }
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
        /// A DbContext instance is not thread-safe. Queries or saves on these sets from one context
        /// must not overlap across threads, so each unit of work should use its own context.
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
        /// The Preis… sets come before Price because "prei" sorts before "pric", with 'e' before
        /// 'i'.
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
        /// Prices and PriceDetails are queried separately. Reading both issues two SQL statements
        /// unless a single LINQ query joins them.
        /// </summary>
        public DbSet<Price> Prices { get; set; }
        public DbSet<PriceDetail> PriceDetails { get; set; }
        public DbSet<Printform> Printforms { get; set; }
        /// <summary>
        /// Local on this set returns the Product entities the context already tracks, including
        /// ones added but not yet saved, without querying the database.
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
        /// Remove on a set only marks a tracked entity as deleted. The row stays in the database
        /// until SaveChanges runs, and calling Remove on an entity the context does not track
        /// throws.
        /// </summary>
        public DbSet<Queue> Queues { get; set; }
        public DbSet<RateOfTax> RateOfTaxes { get; set; }
        public DbSet<RateOfTaxKey> RateOfTaxKeys { get; set; }
        public DbSet<Rearrangement> Rearrangements { get; set; }
        /// <summary>
        /// The Rechnung_ sets come before RechnungBackup because the order compares lower-cased
        /// names. In "rechnung_" against "rechnungb", '_' (95) sorts before 'b' (98). With upper
        /// case, '_' would sort after 'B' (66).
        /// </summary>
        public DbSet<Rechnung_ExternerBeleg> Rechnung_ExternerBelegs { get; set; }
        public DbSet<Rechnung_ExternerBelegEckdaten> Rechnung_ExternerBelegEckdatens { get; set; }
        public DbSet<Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; }
        public DbSet<Rechnung_ExternerBelegTransaktion> Rechnung_ExternerBelegTransaktions { get; set; }
        /// <summary>
        /// Attaching an entity to this set marks it Unchanged. Its current values are written only
        /// if properties change afterwards, or if its state is set to Modified, before SaveChanges.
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
        /// <summary>
        /// The odd plural forms of property names, such as Stornoes and Zahlungsinfoes, are used as
        /// they stand. Callers must spell them exactly as written.
        /// </summary>
        public DbSet<Rechnung_RechnungStorno> Rechnung_RechnungStornoes { get; set; }
        public DbSet<Rechnung_RechnungStornogrund> Rechnung_RechnungStornogrunds { get; set; }
        public DbSet<Rechnung_RechnungText> Rechnung_RechnungTexts { get; set; }
        public DbSet<Rechnung_RechnungTextView> Rechnung_RechnungTextViews { get; set; }
        public DbSet<Rechnung_RechnungView> Rechnung_RechnungViews { get; set; }
        public DbSet<Rechnung_RechnungZahlungsinfo> Rechnung_RechnungZahlungsinfoes { get; set; }
        public DbSet<Rechnung_RechnungZahlungsinfoView> Rechnung_RechnungZahlungsinfoViews { get; set; }
        public DbSet<RechnungBackup> RechnungBackups { get; set; }
        /// <summary>
        /// Rechnungnrs follows RechnungBackups because, ignoring case, "rechnungb" sorts before
        /// "rechnungn".
        /// </summary>
        public DbSet<Rechnungnr> Rechnungnrs { get; set; }
        /// <summary>
        /// Recht, RechtBenutzerGruppe, RechtBenutzerGruppenZuordnung and Rechte are four separate
        /// entity types, each with its own set.
        /// </summary>
        public DbSet<Recht> Rechts { get; set; }
        public DbSet<RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        public DbSet<RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        /// <summary>
        /// Rechte is last because "rechte" sorts after "rechtbenutzergruppenzuordnung", with 'b'
        /// before 'e'. A new type whose name sorts after "rechte" belongs after this line.
        /// </summary>
        public DbSet<Rechte> Rechtes { get; set; }
    }
}
