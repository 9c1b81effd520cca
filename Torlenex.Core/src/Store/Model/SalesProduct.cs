/*
 * Holds one sales product's data: identifiers forwarded to the base ProductIdentifier, localized
 * texts, dimensions and shipping values, categories, images, attributes, feature combinations,
 * bill-of-material containers and supplier prices. Text properties such as ProductName route
 * through AddOrGetDefaultLocalized, so reading or writing one creates an entry on demand in
 * InternLocalizedTexts, the store they share. Both constructors build the helper objects that
 * several properties dereference, inside an Initialize scope. CalcAveragePurchasePrice reads
 * SupplierProducts and TaxRate and writes an averaged net price into PriceContainer through a
 * price service resolved from the dependency resolver.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.IoC;
using Torlenex.Core.Attributes;
using Torlenex.Core.Model;
using Torlenex.Core.Properties;
using Torlenex.Core.Store.Model.Impl;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// The debugger display reads ProductName, so inspecting an instance in the debugger can add a
    /// default localized text entry as a side effect.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("SalesProduct: {ProductName}")]
    [Entity]
    public class SalesProduct : BaseProduct, IProductStateManager
    {
        /// <summary>
        /// Backs both Attributs and FunktionsAttribute, so function attributes written through the
        /// dictionary land in the same manager.
        /// </summary>
        private readonly ProductAttributsManager _attributs = new ProductAttributsManager();
        /// <summary>
        /// Readonly and assigned only in the constructors; ProductFeatures,
        /// ProductFeatureCombinations, ChildProducts and the obsolete variation properties all
        /// dereference it, so any new constructor must create it too.
        /// </summary>
        private readonly ProductFeatureCombinationCollector _productFeatureCombinations;
        /// <summary>
        /// One collection behind both Images, as plain strings, and PlattformImages, through its
        /// InnerList keyed by Uri.
        /// </summary>
        private readonly ImageWrapperCollection _images = new ImageWrapperCollection();
        /// <summary>
        /// A single instance exposed as Categories, CategoriesAsArray and CategoriesAsList, so a
        /// change made through one view is visible through the others.
        /// </summary>
        private readonly KategorieList _innerKategorieList = new KategorieList();
        /// <summary>
        /// Cached read-only wrapper over InternalProductChararistics, created on the first read of
        /// ProductChararistics.
        /// </summary>
        private IReadOnlyDictionary<string, IList<string>> _productChararistics;
        /// <summary>
        /// Null until ProductParent is first read or set; the getter fills it in when it is
        /// missing.
        /// </summary>
        private IProductIdentifier _productParent;
        /// <summary>
        /// New products start with Inherit.
        /// </summary>
        public FatherPriceRecalculationProductMode FatherPriceRecalculationMode { get; set; } = FatherPriceRecalculationProductMode.Inherit;

        /// <summary>
        /// Backed by a HashSet, so adding a keyword already present is ignored; it uses default
        /// string equality, which is case-sensitive, so "Box" and "box" are both kept.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Suchwörter")]   
        public virtual ICollection<string> SearchKeyWords { get; } = new HashSet<string>();

        /// <summary>
        /// Input to CalcAveragePurchasePrice, which averages the PurchasePrice of these entries
        /// separately by net and gross purity.
        /// </summary>
        public ICollection<MinimalSupplierProduct> SupplierProducts { get; } = new List<MinimalSupplierProduct>();

        /// <summary>
        /// Obsolete as an error, so any code that references it fails to compile; prices go through
        /// PriceContainer instead.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Price über den PriceContainer setzen. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IDictionary<ShopCustomerGroup, May<PriceEntry>> CustomerGroupPrices { get; } = new Dictionary<ShopCustomerGroup, May<PriceEntry>>();

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Price über den PriceContainer setzen. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IDictionary<ShopCustomerGroup, IDictionary<decimal, May<PriceEntry>>> CustomerGroupBulkPrices { get; } =
            new Dictionary<ShopCustomerGroup, IDictionary<decimal, May<PriceEntry>>>();

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `CrossSeller` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IDictionary<string, IList<string>> XSeller { get; } = new Dictionary<string, IList<string>>();

        /// <summary>
        /// Each string key maps to a list of product identifiers; the obsolete string-based XSeller
        /// points callers here.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "XSeller")]   
        public IDictionary<string, IList<IProductIdentifier>> CrossSeller { get; } = new Dictionary<string, IList<IProductIdentifier>>();

        /// <summary>
        /// Mutable store behind ProductChararistics; AddChararistic adds names here, and the
        /// read-only view still hands out these mutable value lists.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Todo entfernen wenn Stammartikel entfernt wird. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected IDictionary<string, IList<string>> InternalProductChararistics { get; } = new Dictionary<string, IList<string>>();

        /// <summary>
        /// Both this flag and InPricelist start as true through May's implicit conversion from
        /// bool.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Seriennummern Artikel")]
        public May<bool> WarehouseProduct { get; set; } = true;

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "In Preisliste aufnehmen")]
        public May<bool> InPricelist { get; set; } = true;

        /// <summary>
        /// Store for all localized texts, keyed by platform, language, shop name or shop id; every
        /// AddOrGet method and the text properties below add entries here on demand.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        internal IDictionary<LocalizableProductTextIdentifier, ILocalizableProductText> InternLocalizedTexts { get; } =
            new Dictionary<LocalizableProductTextIdentifier, ILocalizableProductText>();

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Gebinde")]
        public IShipmentContainer Container { get; } = new ShipmentContainer();

        [Newtonsoft.Json.JsonIgnore]
        public IAssetContainer Assets { get; } = new AssetContainer();

        /// <summary>
        /// Both constructors create the same helpers inside the Initialize scope and pass this to
        /// each; skipping any of them would make BillOfMaterial, ProductFeatures or ChildProducts
        /// throw NullReferenceException on first use.
        /// </summary>
        public SalesProduct()
          : base()
        {
            using (Initialize())
            {
                TabPages = new TabPageCollection(this);
                Meta = new MetaTag(this);
                Ampel = new AmpelTag(this);
                _productFeatureCombinations = new ProductFeatureCombinationCollector(this);
                BillOfMaterialContainers = new BillOfMaterialContainerWrapper(this);
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, after the base constructor receives the
        /// given identifier.
        /// </summary>
        public SalesProduct(IProductIdentifier identifier)
          : base(identifier)
        {
            using (Initialize())
            {
                TabPages = new TabPageCollection(this);
                Meta = new MetaTag(this);
                Ampel = new AmpelTag(this);
                _productFeatureCombinations = new ProductFeatureCombinationCollector(this);
                BillOfMaterialContainers = new BillOfMaterialContainerWrapper(this);
            }
        }

        public bool IsSerialnumberProduct { get; set; }

        public bool IsChargenNumberProduct { get; set; }

        public bool IsMhdProduct { get; set; }

        public bool IsDivisible { get; set; }

        /// <summary>
        /// Shortcut to the container registered under BillOfMaterialType.Default; the
        /// bill-of-materials methods below all go through it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IBillOfMaterialContainer BillOfMaterial => BillOfMaterialContainers[BillOfMaterialType.Default];

        public May<string> ProductNumberCicle { get; set; }

        /// <summary>
        /// Reads and writes go to the default-platform localized entry, so even a read on a fresh
        /// product creates that entry; UrlPath, ShortDescription and Description share the same
        /// entry object.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Artikelname")]   
        public virtual May<string> ProductName
        {
            get => this.AddOrGetDefaultLocalized().ProductName;
            set => this.AddOrGetDefaultLocalized().ProductName = value;
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "SeoUrl")]   
        public virtual May<string> UrlPath
        {
            get => this.AddOrGetDefaultLocalized().UrlPath;
            set => this.AddOrGetDefaultLocalized().UrlPath = value;
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Kurz Beschreibung")]   
        public virtual May<string> ShortDescription
        {
            get => this.AddOrGetDefaultLocalized().ShortDescription;
            set => this.AddOrGetDefaultLocalized().ShortDescription = value;
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Beschreibung")]   
        public virtual May<string> Description
        {
            get => this.AddOrGetDefaultLocalized().Description;
            set => this.AddOrGetDefaultLocalized().Description = value;
        }

        /// <summary>
        /// Uses the Print platform entry, a separate key from the default platform's, so print
        /// texts are stored apart from ShortDescription and Description.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Druck Kurz Beschreibung")]   
        public virtual May<string> ShortPrintDescription
        {
            get => this.AddOrGetDefaultLocalized(SpecialPlattform.Print).ShortDescription;
            set => this.AddOrGetDefaultLocalized(SpecialPlattform.Print).ShortDescription = value;
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Druck Beschreibung")]   
        public virtual May<string> PrintDescription
        {
            get => this.AddOrGetDefaultLocalized(SpecialPlattform.Print).Description;
            set => this.AddOrGetDefaultLocalized(SpecialPlattform.Print).Description = value;
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Maße - Breite")]   
        public virtual May<decimal> DimensionsWidth { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Maße - Höhe")]   
        public virtual May<decimal> DimensionsHeight { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Maße - Länge")]   
        public virtual May<decimal> DimensionsLength { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<string> Images => _images;

        [Newtonsoft.Json.JsonIgnore]
        public virtual IReadOnlyDictionary<Uri, IList<ImagePlattformIdentifier>> PlattformImages => _images.InnerList;

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Artikel Gewicht")]   
        public virtual May<decimal> Weight { get; set; }

        /// <summary>
        /// Publicly read-only; in this class it is written only through the explicit
        /// IProductStateManager.State implementation.
        /// </summary>
        public ProductState State { get; private set; }

        public ProductActionMode ActionMode { get; set; }

        [EntityProperty]
        public May<bool> Active { get; set; }

        /// <summary>
        /// The getter never returns null: when the field is missing or was set to null, a new
        /// identifier built from null is created, stored and returned.
        /// </summary>
        [ChildEntityProperty]
        [EntityProperty]
        public virtual IProductIdentifier ProductParent
        {
            get => _productParent ?? (_productParent = new ProductIdentifier(null));
            set => _productParent = value;
        }

        private IProductGrouping _productGrouping;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public virtual IProductGrouping ProductGrouping => _productGrouping ?? (_productGrouping = new ProductGrouping());

        /// <summary>
        /// Obsolete as an error and forwarding to ProductIdentifier.ManufactorProductNumber;
        /// callers must use that property directly.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Hersteller Artikelnummer")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `ManufactorProductNumber` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Han
        {
            get => this.ProductIdentifier.ManufactorProductNumber;
            set => this.ProductIdentifier.ManufactorProductNumber = value;
        }

        /// <summary>
        /// Obsolete only as a warning and forwarding to ProductIdentifier.Asin; Equals still reads
        /// it as its third comparison key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Amazon ASIN")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Asin` instead. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Asin
        {
            get => this.ProductIdentifier.Asin;
            set => this.ProductIdentifier.Asin = value;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "ISBN")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Isbn` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Isbn
        {
            get => this.ProductIdentifier.Isbn;
            set => this.ProductIdentifier.Isbn = value;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "UPC")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Upc` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Upc
        {
            get => this.ProductIdentifier.Upc;
            set => this.ProductIdentifier.Upc = value;
        }

        /// <summary>
        /// Warning-level alias for ProductIdentifier.ProductNumber; Equals compares products by
        /// this value before anything else.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Artikelnummer")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `ProductNumber` instead. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Artikelnummer
        {
            get => this.ProductIdentifier.ProductNumber;
            set => this.ProductIdentifier.ProductNumber = value;
        }

        /// <summary>
        /// Forwards to ProductIdentifier.Gtin; Equals uses it as the second comparison key when
        /// both sides have a non-blank value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "EAN / Barcode")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Ean` instead. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Ean
        {
            get => this.ProductIdentifier.Gtin;
            set => this.ProductIdentifier.Gtin = value;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Ebay Product ID")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Epid` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Epid
        {
            get => this.ProductIdentifier.Epid;
            set => this.ProductIdentifier.Epid = value;
        }

        /// <summary>
        /// Caches one ReadOnlyDictionary wrapper; because it wraps rather than copies, names added
        /// later through AddChararistic appear in it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual IReadOnlyDictionary<string, IList<string>> ProductChararistics => _productChararistics ?? (_productChararistics = new ReadOnlyDictionary<string, IList<string>>(this.InternalProductChararistics));

        /// <summary>
        /// All three category properties return the same list object, typed differently for
        /// callers.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<string> Categories => _innerKategorieList;

        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<string[]> CategoriesAsArray => _innerKategorieList;

        [Newtonsoft.Json.JsonIgnore]
        public virtual ICollection<IList<string>> CategoriesAsList => _innerKategorieList;

        [Newtonsoft.Json.JsonIgnore]
        public virtual IDictionary<string, string> FunktionsAttribute => _attributs.FunctionWrapper;

        [System.ComponentModel.DataAnnotations.Display(Name = "Hersteller")]   
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `Manufactor` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual May<string> Manufactor
        {
            get => this.ProductIdentifier.Manufactor;
            set => this.ProductIdentifier.Manufactor = value;
        }

        /// <summary>
        /// Reads from the collector built in the constructor, as do ProductFeatureCombinations and
        /// ChildProducts.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual IProductFeatures ProductFeatures => _productFeatureCombinations.ProductFeatures;

        [Newtonsoft.Json.JsonIgnore]
        public virtual IProductFeatureCombinationCollector ProductFeatureCombinations => _productFeatureCombinations;

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `ProductFeatures` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual IProductFeatures Variations => _productFeatureCombinations.ProductFeatures;

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `ProductFeatureCombinations` instead. Will be removed in version 4.5.0.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual IProductFeatureCombinationCollector VariationCombinations => _productFeatureCombinations;

        [Newtonsoft.Json.JsonIgnore]
        public virtual IReadOnlyCollection<SalesProduct> ChildProducts => _productFeatureCombinations.ChildProducts;

        /// <summary>
        /// Only code in this assembly can assign it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public ProductFeatureCombinationEntry ProductFeatureCombination { get; internal set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Un Nummer")]   
        public virtual May<string> UnNummer { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Gefahrstoff Nr.")]   
        public virtual May<string> Gefahrnr { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Überverkäufe Erlaubt")]   
        public virtual May<bool> OverSalesAllowed { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Warengruppe")]   
        public virtual May<string> CommodityGroup { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Herkunftsland")]   
        public virtual May<string> ProductOrigin { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Taric Code")]   
        public virtual May<string> TaricCode { get; set; }

        /// <summary>
        /// Obsolete as a warning only; assigned once in the constructors with this product as
        /// owner.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Use `GetTabPage` instead. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ITabPageCollection TabPages { get; private set; }

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Todo entfernen wenn Stammartikel entfernt wird. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IMeta Meta { get; private set; }

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Todo entfernen wenn Stammartikel entfernt wird. Will be removed in version 4.5.0.", false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IAmpel Ampel { get; private set; }

        [Newtonsoft.Json.JsonIgnore]
        public virtual IProductAttributsManager Attributs => _attributs;

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Versand Gewicht")]
        public virtual May<decimal> ShipmentWeight { get; set; }

        /// <summary>
        /// ShipmentClassId and ShipmentClass each name the other through EntityPropertySister,
        /// pairing the two entries.
        /// </summary>
        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Versandklasse")]
        [EntityPropertySister(SisterProperty = nameof(ShipmentClass))]
        public virtual May<byte> ShipmentClassId { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Versandklasse")]
        [EntityPropertySister(SisterProperty = nameof(ShipmentClassId))]
        public virtual May<string> ShipmentClass { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Verkaufs Einheit")]
        public virtual May<string> SalesUnit { get; set; }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Erscheinungsdatum")]
        public May<DateTime?> ReleaseDate { get; set; }

        public virtual May<int> CompanyIdForTaxClassFinding { get; set; }
        /// <summary>
        /// Builds a new ReadOnlyDictionary on every access; it wraps InternLocalizedTexts instead
        /// of copying it, so entries added later show through a view returned earlier.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IReadOnlyDictionary<LocalizableProductTextIdentifier, ILocalizableProductText> LocalizedTexts => new ReadOnlyDictionary<LocalizableProductTextIdentifier, ILocalizableProductText>(this.InternLocalizedTexts);

        public ProductType ProductType { get; internal set; }

        /// <summary>
        /// Explicit implementation that gives holders of IProductStateManager the write access that
        /// the public State property keeps private.
        /// </summary>
        ProductState IProductStateManager.State 
        { 
            get => State;
            set => State = value; 
        }

        [EntityProperty]
        [System.ComponentModel.DataAnnotations.Display(Name = "Lieferstatus")]
        public virtual May<int?> DeliveryState { get; set; }

        /// <summary>
        /// Assigned once in the constructors; BillOfMaterial indexes it by
        /// BillOfMaterialType.Default.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IBillOfMaterialContainerCollector BillOfMaterialContainers { get; }

        /// <summary>
        /// Returns the existing value list when the name is known, otherwise registers and returns
        /// a new empty one; callers add values to the returned list, which is the same list seen
        /// through ProductChararistics. A null name throws in the dictionary lookup.
        /// </summary>
        public IList<string> AddChararistic(string name)
        {
            if (this.InternalProductChararistics.TryGetValue(name, out IList<string> existingValues))
                return existingValues;
            IList<string> characteristicValues = new List<string>();
            this.InternalProductChararistics.Add(name, characteristicValues);
            return characteristicValues;
        }

        /// <summary>
        /// Returns true whatever Remove did with the identifier.
        /// </summary>
        public bool RemoveBillOfMaterialsComponent(IProductIdentifier identifier) {
            BillOfMaterial.Remove(identifier);
            return true;
        }

        public void AddBillOfMaterialsComponent(IProductIdentifier identifier, decimal value) {
            BillOfMaterial.Add(identifier, value);
        }

        /// <summary>
        /// Adds by the product's ProductIdentifier; a null product throws NullReferenceException
        /// before the container is touched.
        /// </summary>
        public void AddBillOfMaterialsComponent(SalesProduct product, decimal value) {
            BillOfMaterial.Add(product.ProductIdentifier, value);
        }

        /// <summary>
        /// Averages up to three net figures into PriceType.AveragePurchasePrice: the given current
        /// net price, the mean of supplier prices marked net and the mean of supplier prices marked
        /// gross converted to net. With current 90, net mean 110 and gross mean 119 at rate 19, the
        /// gross becomes 119 / 1.19 = 100 and the stored price is (90 + 110 + 100) / 3 = 100.
        /// </summary>
        public void CalcAveragePurchasePrice(
          decimal? currentPurchaseNetPrice = null,
          decimal? defaultTaxRate = null)
        {
            // A null rate reads as 0 here and passes; only an explicit negative rate throws.
            if (defaultTaxRate.GetValueOrDefault() < 0M)
                throw new ArgumentOutOfRangeException(nameof(defaultTaxRate), defaultTaxRate, Resources.SalesProduct_CalcAveragePurchasePrice_Der_Wert_darf_nicht_kleiner_als_0_sein_);
            if (this.SupplierProducts == null)
                return;
            decimal? netAverage = null;
            decimal? grossAverage = null;
            // Any runs first because Average throws InvalidOperationException on an empty decimal
            // sequence; entries with no price, or a null price, are skipped.
            if (SupplierProducts.Any(x => x.PurchasePrice.HasValue
                                          && x.PurchasePrice.ForceGetValue() != null
                                          && x.PurchasePrice.ForceGetValue().PricePurity == PricePurity.Net))
            {
                netAverage = SupplierProducts
                    .Where(t => t.PurchasePrice.HasValue
                                && t.PurchasePrice.ForceGetValue() != null
                                && t.PurchasePrice.ForceGetValue().PricePurity == PricePurity.Net)
                    .Select(t => t.PurchasePrice.ForceGetValue().Value)
                    .Average();
            }
            // The same selection and guard as above, for prices marked gross.
            if (SupplierProducts.Any(x => x.PurchasePrice.HasValue
                                          && x.PurchasePrice.ForceGetValue() != null
                                          && x.PurchasePrice.ForceGetValue().PricePurity == PricePurity.Gross))
            {
                grossAverage = SupplierProducts
                    .Where(t => t.PurchasePrice.HasValue
                                && t.PurchasePrice.ForceGetValue() != null
                                && t.PurchasePrice.ForceGetValue().PricePurity == PricePurity.Gross)
                    .Select(t => t.PurchasePrice.ForceGetValue().Value)
                    .Average();
            }
            // Without an explicit rate the product's own TaxRate is used when set; if neither
            // exists, the gross mean is not converted below and enters the sum as it is.
            if (!defaultTaxRate.HasValue && this.TaxRate.HasValue)
                defaultTaxRate = this.TaxRate.ForceGetValue();
            // Converts gross to net by dividing by 1 + rate/100, so 119 at rate 19 becomes 100.
            if (defaultTaxRate.HasValue && grossAverage.HasValue)
                grossAverage = grossAverage.Value / (1M + defaultTaxRate.Value / 100M);
            decimal sum = 0M;
            decimal count = 0M;
            // The current price counts whenever it is given, even zero or negative, while the two
            // supplier means below count only when above zero.
            if (currentPurchaseNetPrice.HasValue)
            {
                sum += currentPurchaseNetPrice.Value;
                ++count;
            }
            if (netAverage.HasValue && netAverage.Value > 0M)
            {
                sum += netAverage.Value;
                ++count;
            }
            if (grossAverage.HasValue && grossAverage.Value > 0M)
            {
                sum += grossAverage.Value;
                ++count;
            }
            // With nothing to average the method returns, and any existing average purchase price
            // stays unchanged.
            if (count == 0M)
                return;
            // The price service comes from the dependency resolver and creates a net price with no
            // tax class and no currency; the result is cast to May<MoneyItem> to fit the
            // PriceContainer slot.
            this.PriceContainer[PriceType.AveragePurchasePrice] = (May<MoneyItem>)this.GetDependencyResolver().Resolve<IPriceGeneratorService>().CreatePrice(sum / count, PricePurity.Net, new TaxClass?(), new Currency?());
        }

        /// <summary>
        /// The hash is taken from the whole ProductIdentifier.
        /// </summary>
        public override int GetHashCode() => this.ProductIdentifier.GetHashCode();

        /// <summary>
        /// Compares identifiers in priority order: if either side has a product number, the result
        /// is only whether both numbers are equal, and barcode and Asin are not consulted;
        /// otherwise the barcode decides when both are non-blank, then the Asin likewise. Two
        /// products with none of these set compare unequal, even an instance with itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as-cast turns any argument that is not a SalesProduct into null, which the next
            // check rejects.
            SalesProduct stammArtikel = obj as SalesProduct;
            if (stammArtikel == (BaseIdentifier)null)
                return false;
            // If this product has number A1 and the other has none, the result is false even when
            // both barcodes match.
            if (stammArtikel.Artikelnummer.HasValue || this.Artikelnummer.HasValue)
                return object.Equals(stammArtikel.Artikelnummer, this.Artikelnummer);
            // A barcode set on only one side, or blank on either, does not decide the result and
            // falls through to the Asin check.
            if (stammArtikel.Ean.HasValue && !string.IsNullOrWhiteSpace((string)stammArtikel.Ean))
            {
                if (this.Ean.HasValue && !string.IsNullOrWhiteSpace((string)this.Ean))
                    return object.Equals(stammArtikel.Ean, this.Ean);
            }
            if (stammArtikel.Asin.HasValue && !string.IsNullOrWhiteSpace((string)stammArtikel.Asin))
            {
                if (this.Asin.HasValue && !string.IsNullOrWhiteSpace((string)this.Asin))
                    return object.Equals(stammArtikel.Asin, this.Asin);
            }
            return false;
        }

        /// <summary>
        /// Reads ProductName, so formatting a fresh product adds its default localized entry.
        /// </summary>
        public override string ToString() => $"{nameof(SalesProduct)}: {this.ProductName}";

        /// <summary>
        /// Builds a key carrying only the platform, by default the default platform value, adds an
        /// empty text on first use and returns the stored instance, so the text properties and
        /// callers edit one shared object.
        /// </summary>
        public ILocalizableProductText AddOrGetDefaultLocalized(
          SpecialPlattform plattform = SpecialPlattform.JtlWawi)
        {
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier();
            key.SetSpecialPlattform(plattform);
            // Each call builds a new key, so an earlier entry is found only when the new key
            // compares equal to the stored one by value.
            if (!InternLocalizedTexts.ContainsKey(key))
                InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return InternLocalizedTexts[key];
        }

        /// <summary>
        /// Adds or returns the text for one language on a platform, keyed by language code and
        /// platform.
        /// </summary>
        public ILocalizableProductText AddOrGetLocalized(
          string langCode,
          SpecialPlattform plattform = SpecialPlattform.JtlWawi)
        {
            if (langCode == null)
                throw new ArgumentNullException(nameof(langCode));
            // Rejects any code not 2 or 3 characters long; the code is then lower-cased
            // invariantly, so "DE" and "de" map to the same entry.
            if (langCode.Length < 2 || langCode.Length > 3)
                throw new ArgumentOutOfRangeException(nameof(langCode), langCode, Resources.StammArtikel_AddOrGetLocalized_Der_Language_Code_muss_entweder_2_oder_3_Stellig_sein);
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier()
            {
                LanguageCode = (May<string>)langCode.ToLowerInvariant()
            };
            key.SetSpecialPlattform(plattform);
            if (!this.InternLocalizedTexts.ContainsKey(key))
                this.InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return this.InternLocalizedTexts[key];
        }

        /// <summary>
        /// Keyed by shop name alone, with no language or platform set; the name is not checked.
        /// </summary>
        public ILocalizableProductText AddOrGetDefaultLocalized(string shopName)
        {
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier()
            {
                ShopName = (May<string>)shopName
            };
            if (!this.InternLocalizedTexts.ContainsKey(key))
                this.InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return this.InternLocalizedTexts[key];
        }

        /// <summary>
        /// Same null, length and case rules as the platform overload, but keyed by language and
        /// shop name with no platform set.
        /// </summary>
        public ILocalizableProductText AddOrGetLocalized(string langCode, string shopName)
        {
            if (langCode == null)
                throw new ArgumentNullException(nameof(langCode));
            if (langCode.Length < 2 || langCode.Length > 3)
                throw new ArgumentOutOfRangeException(nameof(langCode), langCode, Resources.StammArtikel_AddOrGetLocalized_Der_Language_Code_muss_entweder_2_oder_3_Stellig_sein);
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier()
            {
                LanguageCode = (May<string>)langCode.ToLowerInvariant(),
                ShopName = (May<string>)shopName
            };
            if (!this.InternLocalizedTexts.ContainsKey(key))
                this.InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return this.InternLocalizedTexts[key];
        }

        /// <summary>
        /// Keyed by shop id alone, with no language or platform set.
        /// </summary>
        public ILocalizableProductText AddOrGetDefaultLocalized(int shopId)
        {
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier()
            {
                ShopId = (May<int>)shopId
            };
            if (!this.InternLocalizedTexts.ContainsKey(key))
                this.InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return this.InternLocalizedTexts[key];
        }

        /// <summary>
        /// Keyed by language and shop id; the code is checked and lower-cased as in the other
        /// language overloads.
        /// </summary>
        public ILocalizableProductText AddOrGetLocalized(string langCode, int shopId)
        {
            if (langCode == null)
                throw new ArgumentNullException(nameof(langCode));
            if (langCode.Length < 2 || langCode.Length > 3)
                throw new ArgumentOutOfRangeException(nameof(langCode), langCode, Resources.StammArtikel_AddOrGetLocalized_Der_Language_Code_muss_entweder_2_oder_3_Stellig_sein);
            LocalizableProductTextIdentifier key = new LocalizableProductTextIdentifier()
            {
                LanguageCode = (May<string>)langCode.ToLowerInvariant(),
                ShopId = (May<int>)shopId
            };
            if (!this.InternLocalizedTexts.ContainsKey(key))
                this.InternLocalizedTexts.Add(key, (ILocalizableProductText)new LocalizableProductText());
            return this.InternLocalizedTexts[key];
        }
    }
}
