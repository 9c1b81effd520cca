/*
 * Gives the context one public, settable DbSet<T> property for each of 156 entity types from the
 * Entities namespace, running alphabetically from the PParams_ types through the pps_, Preis,
 * Product, Rechnung_, Recht, Report, ResPl_ and RestApi groups. Every property is an auto-property
 * with no initializer, so each starts out null and holds whatever object a caller last assigned to
 * it. None of these members reads, writes or links to another, and none depends on call order.
 * Code that queries the context therefore needs each set it touches to be assigned first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// Each entity type is written fully qualified, so these declarations compile without a
        /// using directive for the Entities namespace. They also cannot bind to a same-named type
        /// from System.Data.Entity or another imported namespace. DbSet&lt;TEntity&gt; constrains
        /// its argument to a reference type, so every entity listed in this class has to be a
        /// class.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PParams_ProcessParameterGroup> PParams_ProcessParameterGroups { get; set; }
        /// <summary>
        /// An auto-property without an initializer holds null until its setter runs. A query such
        /// as PParams_ProcessParameterGroupLanguages.Where(...) on an unassigned set therefore
        /// throws an ArgumentNullException from Queryable instead of yielding an empty sequence.
        /// Calling an instance member such as Add on it throws a NullReferenceException.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PParams_ProcessParameterGroupLanguage> PParams_ProcessParameterGroupLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PParams_ProcessParameterLanguage> PParams_ProcessParameterLanguages { get; set; }
        /// <summary>
        /// The public setter lets a caller swap in a different set at any time. DbSet&lt;T&gt; is a
        /// reference type, so code that already read the old value keeps working against that old
        /// object and never sees the replacement unless it reads the property again.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PParams_ProcessParameterTargetValue> PParams_ProcessParameterTargetValues { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PParams_ProcessParameterTargetValueObjectType> PParams_ProcessParameterTargetValueObjectTypes { get; set; }
        /// <summary>
        /// The properties follow the alphabetical order of their entity names, ignoring case, which
        /// is why the lowercase pps_ group sits between PParams_ and PreisExportVorlage. The order
        /// has no effect at runtime, so a new set can go wherever its name sorts without changing
        /// behaviour.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_AdditionalResult> pps_AdditionalResults { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterial> pps_BillOfMaterials { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponentsSubset> pps_BillOfMaterialComponentsSubsets { get; set; }
        /// <summary>
        /// Sets whose entity name ends in View, like this one, have the same DbSet&lt;T&gt; type
        /// and the same public get and set as every other property here. Nothing in these
        /// declarations makes them read-only or treats them differently from the table-like sets.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponentsView> pps_BillOfMaterialComponentsViews { get; set; }
        /// <summary>
        /// EF6 declares the members of DbSet&lt;T&gt; virtual. The object assigned to a property
        /// like this one may therefore be a subclass whose overridden Add, Remove or Find decides
        /// what the context stores and returns.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Disposition> pps_Dispositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_DispositionView> pps_DispositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotPreparationComponent> pps_LotPreparationComponents { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotPreparationItem> pps_LotPreparationItems { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotPreparationLot> pps_LotPreparationLots { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotPreparationProductionOrder> pps_LotPreparationProductionOrders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotPreparationStock> pps_LotPreparationStocks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_LotSize> pps_LotSizes { get; set; }
        /// <summary>
        /// A property typed as DbSet&lt;T&gt; only fixes the entity type. Which rows a query sees
        /// depends entirely on the object assigned, so two contexts of this class can return
        /// different data for pps_Operations.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Operation> pps_Operations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationCustomField> pps_OperationCustomFields { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationFile> pps_OperationFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationLabel> pps_OperationLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStep> pps_OperationSteps { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStepFile> pps_OperationStepFiles { get; set; }
        /// <summary>
        /// This name is formed by appending es to pps_OperationStepSprache rather than a plain s.
        /// C# member lookup is exact in spelling and case, so callers must use the name as
        /// declared, and renaming it breaks every reference.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_OperationStepSprache> pps_OperationStepSpraches { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdCondition> pps_ProdConditions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdItem> pps_ProdItems { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdItemCustomField> pps_ProdItemCustomFields { get; set; }
        /// <summary>
        /// Both accessors are public, so the setter is reachable through any reference typed as
        /// this class. Whether it is also reachable through IJtlWawiDbContext depends on how that
        /// interface declares the member. A public property with a matching name and type
        /// implicitly implements it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrder> pps_ProductionOrders { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderCustomField> pps_ProductionOrderCustomFields { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderFile> pps_ProductionOrderFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderLabel> pps_ProductionOrderLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; }
        /// <summary>
        /// The property name adds es to pps_ProductionOrderSearch, just as pps_WorkProcesses adds
        /// es to pps_WorkProcess below. Code that builds these names by appending a single s would
        /// not match them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProductionOrderSearch> pps_ProductionOrderSearches { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_Setting> pps_Settings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkbenchBin> pps_WorkbenchBins { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJob> pps_WorkJobs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobBillOfMaterialsComponent> pps_WorkJobBillOfMaterialsComponents { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobBillOfMaterialsComponentStock> pps_WorkJobBillOfMaterialsComponentStocks { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobOperation> pps_WorkJobOperations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobOperationStep> pps_WorkJobOperationSteps { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkJobResult> pps_WorkJobResults { get; set; }
        /// <summary>
        /// Like every set here, this one is independent of the sets for related entities such as
        /// pps_WorkProcessIteration. Adding an entity through one property does nothing to the
        /// contents of another unless the assigned objects themselves share state.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcess> pps_WorkProcesses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessIteration> pps_WorkProcessIterations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_WorkProcessSearch> pps_WorkProcessSearches { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisExportVorlage> PreisExportVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreisImportVorlage> PreisImportVorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preiskalkulation> Preiskalkulations { get; set; }
        /// <summary>
        /// The name appends es to PreiskalkulationLogbuch, while PreiskalkulationLogbuchDetails on
        /// the next line appends only s. Callers have to use each exact spelling.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuch> PreiskalkulationLogbuches { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationLogbuchDetail> PreiskalkulationLogbuchDetails { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PreiskalkulationSetting> PreiskalkulationSettings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IndividuellePreiseView> Preisliste_IndividuellePreiseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_PreislisteNettoView> Preisliste_PreislisteNettoViews { get; set; }
        /// <summary>
        /// The setters do not prevent the same DbSet object from being assigned to two properties
        /// whose entity types match. In that case an Add through one is visible through the other,
        /// because both properties hold the same reference.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price> Prices { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail> PriceDetails { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Printform> Printforms { get; set; }
        /// <summary>
        /// For an EF6-backed set, Find(key) first checks the entities already tracked by that set
        /// and only then queries the store. On a subclass assigned here, the override decides how a
        /// key is resolved.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Product> Products { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> ProductAttributs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttributLanguage> ProductAttributLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductCharacteristic> ProductCharacteristics { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription> ProductDescriptions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductImagePlattformSeo> ProductImagePlattformSeos { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductPlattformImage> ProductPlattformImages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShop> ProductShops { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductShoppingItem> ProductShoppingItems { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> ProductStates { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Queue> Queues { get; set; }
        /// <summary>
        /// RateOfTax becomes RateOfTaxes, with es, while RateOfTaxKey on the next line becomes
        /// RateOfTaxKeys. The suffix differs entity by entity throughout this class.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTax> RateOfTaxes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTaxKey> RateOfTaxKeys { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rearrangement> Rearrangements { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_AmeiseDatevExternerBelegEckdatenView> Rechnung_AmeiseDatevExternerBelegEckdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_AmeiseExternerBelegEckdatenView> Rechnung_AmeiseExternerBelegEckdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_AmeiseExternerBelegPositionView> Rechnung_AmeiseExternerBelegPositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_AmeiseExternerBelegView> Rechnung_AmeiseExternerBelegViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_BuchhaltungsuebersichtRechnungPositionView> Rechnung_BuchhaltungsuebersichtRechnungPositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_BuchhaltungsuebersichtRechnungView> Rechnung_BuchhaltungsuebersichtRechnungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBeleg> Rechnung_ExternerBelegs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegDetailsView> Rechnung_ExternerBelegDetailsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegEckdaten> Rechnung_ExternerBelegEckdatens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPositionDetailsView> Rechnung_ExternerBelegPositionDetailsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPositionView> Rechnung_ExternerBelegPositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegSteuerermittlungsdatenView> Rechnung_ExternerBelegSteuerermittlungsdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegTransaktion> Rechnung_ExternerBelegTransaktions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegTransaktionDetailsView> Rechnung_ExternerBelegTransaktionDetailsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegTransaktionView> Rechnung_ExternerBelegTransaktionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegView> Rechnung_ExternerBelegViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_Rechnung> Rechnung_Rechnungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAdresse> Rechnung_RechnungAdresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAdresseView> Rechnung_RechnungAdresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAttributView> Rechnung_RechnungAttributViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAusgabeDateien> Rechnung_RechnungAusgabeDateiens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungAusgabeDateienView> Rechnung_RechnungAusgabeDateienViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungEckdaten> Rechnung_RechnungEckdatens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungEckdatenView> Rechnung_RechnungEckdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungFile> Rechnung_RechnungFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungFileView> Rechnung_RechnungFileViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungKorrektur> Rechnung_RechnungKorrekturs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungLieferadresseView> Rechnung_RechnungLieferadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionEckdaten> Rechnung_RechnungPositionEckdatens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionEigenschaft> Rechnung_RechnungPositionEigenschafts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionFile> Rechnung_RechnungPositionFiles { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTeilmengen> Rechnung_RechnungPositionTeilmengens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTeilmengenKonfiguration> Rechnung_RechnungPositionTeilmengenKonfigurations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionText> Rechnung_RechnungPositionTexts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionTextView> Rechnung_RechnungPositionTextViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPositionView> Rechnung_RechnungPositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungRechnungsadresseView> Rechnung_RechnungRechnungsadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornierbarView> Rechnung_RechnungStornierbarViews { get; set; }
        /// <summary>
        /// Rechnung_RechnungStorno becomes Rechnung_RechnungStornoes, and
        /// Rechnung_RechnungZahlungsinfo further down becomes Rechnung_RechnungZahlungsinfoes. Both
        /// follow the es pattern, so references must use these spellings exactly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStorno> Rechnung_RechnungStornoes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungStornogrund> Rechnung_RechnungStornogrunds { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungText> Rechnung_RechnungTexts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungTextView> Rechnung_RechnungTextViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungView> Rechnung_RechnungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungZahlungsinfo> Rechnung_RechnungZahlungsinfoes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungZahlungsinfoView> Rechnung_RechnungZahlungsinfoViews { get; set; }
        /// <summary>
        /// RechnungBackup has no underscore after Rechnung, so its set is a separate name from the
        /// Rechnung_ group above even though it sorts right after it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechnungBackup> RechnungBackups { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnungnr> Rechnungnrs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Recht> Rechts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        /// <summary>
        /// The entity Rechte already ends in e, and its set adds only s to give Rechtes. It is a
        /// distinct type and property from Recht and Rechts two lines above.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechte> Rechtes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report> Reports { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_File> Report_Files { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlage> Report_Vorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReportsDataSet> ReportsDataSets { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_Resource> ResPl_Resources { get; set; }
        /// <summary>
        /// This property's name is exactly its entity's name, with no plural suffix. The type is
        /// fully qualified, so the declaration does not depend on how C# resolves a simple name
        /// shared by a property and a type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceType> ResPl_ResourceTypes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_ResourceUser> ResPl_ResourceUsers { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModel> ResPl_TimeModels { get; set; }
        /// <summary>
        /// ResPl_TimeModelEntry becomes ResPl_TimeModelEntries, with the y replaced by ies. This is
        /// a third spelling pattern alongside the plain s and es suffixes used elsewhere in this
        /// class.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_UserResource> ResPl_UserResources { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; }
        /// <summary>
        /// The RestApi_ sets continue to the end of the class. Like the rest, they start null, so
        /// any code that queries them through this context needs them assigned before its first
        /// query.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_AccountingDataView> RestApi_AccountingDataViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_Auth> RestApi_Auths { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_InvoiceView> RestApi_InvoiceViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_ReturnLineItemView> RestApi_ReturnLineItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_ReturnReasonTranslationView> RestApi_ReturnReasonTranslationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_ReturnStateTranslationView> RestApi_ReturnStateTranslationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_SalesOrderLineItemView> RestApi_SalesOrderLineItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_SalesOrderView> RestApi_SalesOrderViews { get; set; }
        /// <summary>
        /// RestApiRegistrationRequest has no underscore after RestApi, so it and its Scope set on
        /// the next line sort after the RestApi_ group rather than within it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApiRegistrationRequest> RestApiRegistrationRequests { get; set; }
        /// <summary>
        /// A new set added to this class in the same form also starts null and gains a public
        /// setter. It can be placed at its alphabetical position, because declaration order has no
        /// effect.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApiRegistrationRequestScope> RestApiRegistrationRequestScopes { get; set; }
    }
}
