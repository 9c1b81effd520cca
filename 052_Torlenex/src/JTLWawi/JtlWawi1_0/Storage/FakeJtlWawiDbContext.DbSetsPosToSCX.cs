/*
 * Gives the fake JTL Wawi context one public get/set auto-property of type
 * System.Data.Entity.DbSet<T> for each entity type from Pos_Queue through
 * SCX_ChannelAttributeConditionalOptional. Nothing in these declarations creates a set, so each
 * property is null until something assigns it. After that, the getter hands back that same
 * instance on every read. Code that uses the context reaches its data only through whichever DbSet
 * instances were assigned, so what a query or an Add does depends entirely on those instances. The
 * trailing comment on each line repeats the entity's name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    // fake db context

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// The getter returns exactly the object last given to the setter, with no copy or
        /// wrapping. Two reads with no write in between therefore yield the same DbSet instance and
        /// share whatever state it holds. Assigning a new instance replaces that state for every
        /// later read.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_Queue> Pos_Queues { get; set; } // Pos_Queue
        /// <summary>
        /// Element types are written with their full namespace. This file therefore needs no using
        /// directives, and a type with the same short name in another namespace cannot be bound
        /// here by mistake.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_ServerConfig> Pos_ServerConfigs { get; set; } // Pos_ServerConfig
        /// <summary>
        /// The lower-case pps_ prefix is kept exactly as the entity type spells it. The property
        /// name is the type name plus a plural ending, so pps_AdditionalResult becomes
        /// pps_AdditionalResults. Searching for the type name also finds the property, but
        /// searching for the property name does not match the trailing comment.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_AdditionalResult> pps_AdditionalResults { get; set; } // pps_AdditionalResult
        /// <summary>
        /// In Entity Framework 6, DbSet&lt;T&gt; has a protected constructor so that test doubles
        /// can derive from it. Because the property is typed as DbSet&lt;T&gt;, any such subclass
        /// can be assigned here, and calls made through the property reach its overrides.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterial> pps_BillOfMaterials { get; set; } // pps_BillOfMaterial
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; } // pps_BillOfMaterialComponent
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; } // pps_BillOfMaterialComponentsSubset
        /// <summary>
        /// Types whose names end in View get the same DbSet&lt;T&gt; declaration as every other
        /// set. Nothing at this level makes them read-only, so Add and Remove stay callable on
        /// them. Any refusal would have to come from the instance that was assigned.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponentsView> pps_BillOfMaterialComponentsViews { get; set; } // pps_BillOfMaterialComponentsView

        /// <summary>
        /// pps_Dispositions and pps_DispositionViews hold two distinct element types. An entity
        /// added to one never shows up in the other unless the same object is also added there,
        /// because each property holds its own set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Disposition> pps_Dispositions { get; set; } // pps_Disposition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_DispositionView> pps_DispositionViews { get; set; } // pps_DispositionView
        /// <summary>
        /// pps_LotSize simply gains an s and becomes pps_LotSizes. This plain rule covers most
        /// names in this range, so the trailing comment is the quickest way to get back to the
        /// element type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotSize> pps_LotSizes { get; set; } // pps_LotSize
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Operation> pps_Operations { get; set; } // pps_Operation
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationCustomField> pps_OperationCustomFields { get; set; } // pps_OperationCustomField
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationFile> pps_OperationFiles { get; set; } // pps_OperationFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationLabel> pps_OperationLabels { get; set; } // pps_OperationLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStep> pps_OperationSteps { get; set; } // pps_OperationStep
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStepFile> pps_OperationStepFiles { get; set; } // pps_OperationStepFile
        /// <summary>
        /// Pluralizing works on the last letters of the type name, whatever language the word is
        /// in. pps_OperationStepSprache just gets s and becomes pps_OperationStepSpraches, so the
        /// property name is not a German plural.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStepSprache> pps_OperationStepSpraches { get; set; } // pps_OperationStepSprache
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdCondition> pps_ProdConditions { get; set; } // pps_ProdCondition
        /// <summary>
        /// pps_ProdItems and pps_ProdItemCustomFields are independent properties. Assigning one
        /// leaves the other untouched, so code that expects related rows in both must fill both
        /// sets itself.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdItem> pps_ProdItems { get; set; } // pps_ProdItem
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdItemCustomField> pps_ProdItemCustomFields { get; set; } // pps_ProdItemCustomField
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrder> pps_ProductionOrders { get; set; } // pps_ProductionOrder
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderCustomField> pps_ProductionOrderCustomFields { get; set; } // pps_ProductionOrderCustomField
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderDispositionItem> pps_ProductionOrderDispositionItems { get; set; } // pps_ProductionOrderDispositionItem
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderFile> pps_ProductionOrderFiles { get; set; } // pps_ProductionOrderFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderLabel> pps_ProductionOrderLabels { get; set; } // pps_ProductionOrderLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; } // pps_ProductionOrderProducible
        /// <summary>
        /// A name ending in ch takes es. pps_ProductionOrderSearch becomes
        /// pps_ProductionOrderSearches, which is the spelling callers must use.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderSearch> pps_ProductionOrderSearches { get; set; } // pps_ProductionOrderSearch
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Setting> pps_Settings { get; set; } // pps_Setting
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkbenchBin> pps_WorkbenchBins { get; set; } // pps_WorkbenchBin
        /// <summary>
        /// The pps_WorkJob family has seven separate sets, from pps_WorkJobs to pps_WorkJobResults.
        /// Each must be assigned on its own before code that reads any of them will see data rather
        /// than a null property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJob> pps_WorkJobs { get; set; } // pps_WorkJob
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobBillOfMaterialsComponent> pps_WorkJobBillOfMaterialsComponents { get; set; } // pps_WorkJobBillOfMaterialsComponent
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobBillOfMaterialsComponentStock> pps_WorkJobBillOfMaterialsComponentStocks { get; set; } // pps_WorkJobBillOfMaterialsComponentStock
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobOperation> pps_WorkJobOperations { get; set; } // pps_WorkJobOperation
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobOperationStep> pps_WorkJobOperationSteps { get; set; } // pps_WorkJobOperationStep
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobResult> pps_WorkJobResults { get; set; } // pps_WorkJobResult
        /// <summary>
        /// A name ending in ss takes es. pps_WorkProcess becomes pps_WorkProcesses, while the next
        /// entry, pps_WorkProcessIteration, takes only s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcess> pps_WorkProcesses { get; set; } // pps_WorkProcess
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessIteration> pps_WorkProcessIterations { get; set; } // pps_WorkProcessIteration
        /// <summary>
        /// PreisExportVorlage and PreisImportVorlage follow the simple s rule and become
        /// PreisExportVorlages and PreisImportVorlages.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisExportVorlage> PreisExportVorlages { get; set; } // PreisExportVorlage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisImportVorlage> PreisImportVorlages { get; set; } // PreisImportVorlage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preiskalkulation> Preiskalkulations { get; set; } // Preiskalkulation
        /// <summary>
        /// PreiskalkulationLogbuch ends in ch, so it becomes PreiskalkulationLogbuches. The detail
        /// type after it takes only s: PreiskalkulationLogbuchDetails.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuch> PreiskalkulationLogbuches { get; set; } // PreiskalkulationLogbuch
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuchDetail> PreiskalkulationLogbuchDetails { get; set; } // PreiskalkulationLogbuchDetail
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationSetting> PreiskalkulationSettings { get; set; } // PreiskalkulationSetting
        /// <summary>
        /// The two Preisliste_ view types keep their underscore and View suffix, and s is appended
        /// after the suffix. Preisliste_PreislisteNettoView becomes
        /// Preisliste_PreislisteNettoViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IndividuellePreiseView> Preisliste_IndividuellePreiseViews { get; set; } // Preisliste_IndividuellePreiseView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_PreislisteNettoView> Preisliste_PreislisteNettoViews { get; set; } // Preisliste_PreislisteNettoView
        /// <summary>
        /// Price and PriceDetail are separate element types with separate sets. An entity added to
        /// Prices has no effect on PriceDetails.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price> Prices { get; set; } // Price
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail> PriceDetails { get; set; } // PriceDetail
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Printform> Printforms { get; set; } // Printform
        /// <summary>
        /// Product is followed by several Product-prefixed types, each with its own set.
        /// ProductAttribut becomes ProductAttributs with no extra letter, because the suffix rule
        /// only looks at the ending of the type name.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Product> Products { get; set; } // Product
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> ProductAttributs { get; set; } // ProductAttribut
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttributLanguage> ProductAttributLanguages { get; set; } // ProductAttributLanguage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductCharacteristic> ProductCharacteristics { get; set; } // ProductCharacteristic
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription> ProductDescriptions { get; set; } // ProductDescription
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductImagePlattformSeo> ProductImagePlattformSeos { get; set; } // ProductImagePlattformSeo
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductPlattformImage> ProductPlattformImages { get; set; } // ProductPlattformImage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShop> ProductShops { get; set; } // ProductShop

        /// <summary>
        /// ProductShoppingItems and ProductStates continue the Product-prefixed group. Each needs
        /// its own assignment.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShoppingItem> ProductShoppingItems { get; set; } // ProductShoppingItem
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> ProductStates { get; set; } // ProductState
        /// <summary>
        /// Queue is a different element type from Pos_Queue. Queues and Pos_Queues are unrelated
        /// properties, and data placed in one does not appear in the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Queue> Queues { get; set; } // Queue
        /// <summary>
        /// A name ending in x takes es. RateOfTax becomes RateOfTaxes, and RateOfTaxKey becomes
        /// RateOfTaxKeys.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTax> RateOfTaxes { get; set; } // RateOfTax
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTaxKey> RateOfTaxKeys { get; set; } // RateOfTaxKey
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rearrangement> Rearrangements { get; set; } // Rearrangement
        /// <summary>
        /// The Rechnung_ prefixed types form the largest run in this range, all declared the same
        /// way. Rechnung_Rechnung simply gets s and becomes Rechnung_Rechnungs.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_Rechnung> Rechnung_Rechnungs { get; set; } // Rechnung_Rechnung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAdresse> Rechnung_RechnungAdresses { get; set; } // Rechnung_RechnungAdresse
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAdresseView> Rechnung_RechnungAdresseViews { get; set; } // Rechnung_RechnungAdresseView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAttributView> Rechnung_RechnungAttributViews { get; set; } // Rechnung_RechnungAttributView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAusgabeDateien> Rechnung_RechnungAusgabeDateiens { get; set; } // Rechnung_RechnungAusgabeDateien
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAusgabeDateienView> Rechnung_RechnungAusgabeDateienViews { get; set; } // Rechnung_RechnungAusgabeDateienView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungEckdaten> Rechnung_RechnungEckdatens { get; set; } // Rechnung_RechnungEckdaten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungEckdatenView> Rechnung_RechnungEckdatenViews { get; set; } // Rechnung_RechnungEckdatenView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungFile> Rechnung_RechnungFiles { get; set; } // Rechnung_RechnungFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungFileView> Rechnung_RechnungFileViews { get; set; } // Rechnung_RechnungFileView
        /// <summary>
        /// Rechnung_RechnungKorrektur becomes Rechnung_RechnungKorrekturs. Like the other names, it
        /// is pluralized only by its final letters.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs { get; set; } // Rechnung_RechnungKorrektur
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungLieferadresseView> Rechnung_RechnungLieferadresseViews { get; set; } // Rechnung_RechnungLieferadresseView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; } // Rechnung_RechnungLieferscheinPosition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; } // Rechnung_RechnungPosition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionEckdaten> Rechnung_RechnungPositionEckdatens { get; set; } // Rechnung_RechnungPositionEckdaten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionEigenschaft> Rechnung_RechnungPositionEigenschafts { get; set; } // Rechnung_RechnungPositionEigenschaft
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; } // Rechnung_RechnungPositionFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTeilmengen> Rechnung_RechnungPositionTeilmengens { get; set; } // Rechnung_RechnungPositionTeilmengen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTeilmengenKonfiguration> Rechnung_RechnungPositionTeilmengenKonfigurations { get; set; } // Rechnung_RechnungPositionTeilmengenKonfiguration
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionText> Rechnung_RechnungPositionTexts { get; set; } // Rechnung_RechnungPositionText
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTextView> Rechnung_RechnungPositionTextViews { get; set; } // Rechnung_RechnungPositionTextView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionView> Rechnung_RechnungPositionViews { get; set; } // Rechnung_RechnungPositionView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungRechnungsadresseView> Rechnung_RechnungRechnungsadresseViews { get; set; } // Rechnung_RechnungRechnungsadresseView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornierbarView> Rechnung_RechnungStornierbarViews { get; set; } // Rechnung_RechnungStornierbarView
        /// <summary>
        /// A name ending in o takes es. Rechnung_RechnungStorno becomes Rechnung_RechnungStornoes,
        /// and Rechnung_RechnungStornogrund after it takes only s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStorno> Rechnung_RechnungStornoes { get; set; } // Rechnung_RechnungStorno
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornogrund> Rechnung_RechnungStornogrunds { get; set; } // Rechnung_RechnungStornogrund
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungText> Rechnung_RechnungTexts { get; set; } // Rechnung_RechnungText
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungTextView> Rechnung_RechnungTextViews { get; set; } // Rechnung_RechnungTextView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungView> Rechnung_RechnungViews { get; set; } // Rechnung_RechnungView
        /// <summary>
        /// Rechnung_RechnungZahlungsinfo also ends in o, so it becomes
        /// Rechnung_RechnungZahlungsinfoes. Its view type ends in w and takes only s:
        /// Rechnung_RechnungZahlungsinfoViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungZahlungsinfo> Rechnung_RechnungZahlungsinfoes { get; set; } // Rechnung_RechnungZahlungsinfo
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungZahlungsinfoView> Rechnung_RechnungZahlungsinfoViews { get; set; } // Rechnung_RechnungZahlungsinfoView
        /// <summary>
        /// RechnungBackup and Rechnungnr have no underscore after Rechnung. A search for the prefix
        /// Rechnung_ therefore misses RechnungBackups and Rechnungnrs.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechnungBackup> RechnungBackups { get; set; } // RechnungBackup
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnungnr> Rechnungnrs { get; set; } // Rechnungnr
        /// <summary>
        /// Recht and Rechte are two different element types. Their sets are Rechts and Rechtes, and
        /// mixing them up picks a set of the wrong element type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Recht> Rechts { get; set; } // Recht
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; } // RechtBenutzerGruppe
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; } // RechtBenutzerGruppenZuordnung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechte> Rechtes { get; set; } // Rechte
        /// <summary>
        /// Reports, Report_Vorlages, Report_Vorlagensets and Report_VorlagensetEinstellungs are
        /// four separate properties with separate element types. ReportsDataSets after them has
        /// another element type again.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report> Reports { get; set; } // Report
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlage> Report_Vorlages { get; set; } // Report_Vorlage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlagenset> Report_Vorlagensets { get; set; } // Report_Vorlagenset
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; } // Report_VorlagensetEinstellung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReportsDataSet> ReportsDataSets { get; set; } // ReportsDataSet
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Abverkauf> Repricer_Abverkaufs { get; set; } // Repricer_Abverkauf
        /// <summary>
        /// A name ending in consonant plus y changes y to ies. Repricer_AmazonBuyBoxStrategy
        /// becomes Repricer_AmazonBuyBoxStrategies, so the property name ends differently from the
        /// type name.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; } // Repricer_AmazonBuyBoxStrategie
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; } // Repricer_AmazonCompetitor
        /// <summary>
        /// The same y to ies rule turns Repricer_AmazonCompetitorAsinStrategy into
        /// Repricer_AmazonCompetitorAsinStrategies.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; } // Repricer_AmazonCompetitorAsinStrategy
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // Repricer_AmazonStrategieAuswahl
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_AmazonTask> Repricer_AmazonTasks { get; set; } // Repricer_AmazonTask
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; } // Repricer_Margensteigerung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Marktplatz> Repricer_Marktplatzs { get; set; } // Repricer_Marktplatz
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Repricer_Vorlage> Repricer_Vorlages { get; set; } // Repricer_Vorlage
        /// <summary>
        /// RepricerProcess has no underscore, unlike the Repricer_ types above it. It ends in ss
        /// and becomes RepricerProcesses.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RepricerProcess> RepricerProcesses { get; set; } // RepricerProcess
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; } // ResPl_AbsenteeismType
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_Resource> ResPl_Resources { get; set; } // ResPl_Resource
        /// <summary>
        /// This property keeps the exact name of its element type, ResPl_ResourceAbsenteeism, with
        /// no plural ending. Code must use that name; a pluralized form would not compile.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; } // ResPl_ResourceAbsenteeism
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; } // ResPl_ResourceCustomField
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; } // ResPl_ResourceGroup
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; } // ResPl_ResourceLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceType> ResPl_ResourceTypes { get; set; } // ResPl_ResourceType
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceUser> ResPl_ResourceUsers { get; set; } // ResPl_ResourceUser
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModel> ResPl_TimeModels { get; set; } // ResPl_TimeModel
        /// <summary>
        /// ResPl_TimeModelEntry ends in consonant plus y and becomes ResPl_TimeModelEntries. The
        /// holiday, replacement and type sets around it take only s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; } // ResPl_TimeModelEntry
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; } // ResPl_TimeModelHoliday
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; } // ResPl_TimeModelReplacement
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; } // ResPl_TimeModelType
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_UserResource> ResPl_UserResources { get; set; } // ResPl_UserResource
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; } // ResPl_WorkbenchResource
        /// <summary>
        /// RestApi_Auth follows the simple rule and becomes RestApi_Auths.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_Auth> RestApi_Auths { get; set; } // RestApi_Auth
        /// <summary>
        /// This property has the same name as its element type, Returns. C# allows this: wherever
        /// the simple name Returns appears inside this class, the compiler resolves it to the
        /// property or to the type, whichever the context needs.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Returns> Returns { get; set; } // Returns
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsLabel> ReturnsLabels { get; set; } // ReturnsLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPickupAddress> ReturnsPickupAddresses { get; set; } // ReturnsPickupAddress
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPosition> ReturnsPositions { get; set; } // ReturnsPosition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsProductChange> ReturnsProductChanges { get; set; } // ReturnsProductChange
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReason> ReturnsReasons { get; set; } // ReturnsReason
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonCategory> ReturnsReasonCategories { get; set; } // ReturnsReasonCategory
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; } // ReturnsReasonLanguage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; } // ReturnsReasonTradingGroup
        /// <summary>
        /// ReturnsStatus also keeps its element type's name with no plural ending. The same-name
        /// resolution rule applies here too.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatus> ReturnsStatus { get; set; } // ReturnsStatus
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; } // ReturnsStatusAuthorization
        /// <summary>
        /// ReturnsStatusHistory ends in consonant plus y and becomes ReturnsStatusHistories. The
        /// language and workflow sets around it take only s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusHistory> ReturnsStatusHistories { get; set; } // ReturnsStatusHistory
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; } // ReturnsStatusLanguage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; } // ReturnsStatusWorkflow
        /// <summary>
        /// RightsView and RightView are two distinct element types whose names differ by one
        /// letter. Their sets are RightsViews and RightViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightsView> RightsViews { get; set; } // RightsView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightUserGroup> RightUserGroups { get; set; } // RightUserGroup
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightView> RightViews { get; set; } // RightView
        /// <summary>
        /// The RM_ prefix stays upper case as the type spells it. Both of these view sets take s
        /// after the View suffix.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; } // RM_RetoureBestellungView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; } // RM_RetourePositionenExportDataView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; } // SCX_ArtikelVerkaufskanalFeldWert
        /// <summary>
        /// SCX_Category ends in consonant plus y and becomes SCX_Categories. The attribute sets
        /// that follow keep the SCX_Category prefix in their own names.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Category> SCX_Categories { get; set; } // SCX_Category
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; } // SCX_CategoryAttribute
        /// <summary>
        /// SCX_CategoryAttributeConditionalMandatory becomes
        /// SCX_CategoryAttributeConditionalMandatories, while the optional counterpart on the next
        /// line takes only s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; } // SCX_CategoryAttributeConditionalMandatory
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; } // SCX_CategoryAttributeConditionalOptional
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeListVersion> SCX_CategoryAttributeListVersions { get; set; } // SCX_CategoryAttributeListVersion
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; } // SCX_CategoryAttributeValue
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryVersion> SCX_CategoryVersions { get; set; } // SCX_CategoryVersion
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Channel> SCX_Channels { get; set; } // SCX_Channel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; } // SCX_ChannelAttribute
        /// <summary>
        /// The channel attribute pair repeats the category pattern.
        /// SCX_ChannelAttributeConditionalMandatory becomes
        /// SCX_ChannelAttributeConditionalMandatories.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; } // SCX_ChannelAttributeConditionalMandatory
        /// <summary>
        /// SCX_ChannelAttributeConditionalOptionals closes the range declared here. Like every
        /// property above it, it stays null until something assigns it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; } // SCX_ChannelAttributeConditionalOptional
    }
}
