namespace Torlenex.JTLWawi.Modell.Shops
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    /// <summary>
    /// Contains all data values for data synchronizations in N-Shop
    /// </summary>
    [SuppliedVersion("1.0.0")]
    internal enum NShopConnectorSyncEntity
    {
        /// <summary>
        /// Synchronize all global data values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "GlobalData")]
        GlobalData = 6,

        /// <summary>
        /// Synchronize all category values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "NShopConnectorSync_Category_Name")]
        Category = 1,

        /// <summary>
        /// Synchronize all article values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "NShopConnectorSync_Product_Name")]
        Product = 2,

        /// <summary>
        /// Synchronize all article pictures values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Image")]
        Image = 7,

        /// <summary>
        /// Synchronize all customer values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "NShopConnectorSync_Customer_Name")]
        Customer = 3,

        /// <summary>
        /// Synchronize all customer order values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "NShopConnectorSync_CustomerOrder_Name")]
        CustomerOrder = 4,

        /// <summary>
        /// Synchronize all delivery note values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "NShopConnectorSync_DeliveryNote_Name")]
        DeliveryNote = 5,

        /// <summary>
        /// Synchronize all manufacturer values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Manufacturer")]
        Manufacturer = 8,

        /// <summary>
        /// Synchronize all article value identifiers from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Specific")]
        Specific = 9,

        /// <summary>
        /// Synchronize all article configurations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ConfigGroup")]
        ConfigGroup = 10,

        /// <summary>
        /// Synchronize all article configuration positions from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ConfigItem")]
        ConfigItem = 11,

        /// <summary>
        /// Synchronize all article cross selling groups from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CrossSellingGroup")]
        CrossSellingGroup = 12,

        /// <summary>
        /// Synchronize all currency values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Currency")]
        Currency = 13,

        /// <summary>
        /// Synchronize all customer groups from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerGroup")]
        CustomerGroup = 14,

        /// <summary>
        /// Synchronize all language values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Language")]
        Language = 15,

        /// <summary>
        /// Synchronize all measurement unit values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "MeasurementUnit")]
        MeasurementUnit = 16,

        /// <summary>
        /// Synchronize all product type values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductType")]
        ProductType = 17,

        /// <summary>
        /// Synchronize all shipping class values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ShippingClass")]
        ShippingClass = 18,

        /// <summary>
        /// Synchronize all tax rate values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "TaxRate")]
        TaxRate = 19,

        /// <summary>
        /// Synchronize all unit values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Unit")]
        Unit = 20,

        /// <summary>
        /// Synchronize all warehouse values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Warehouse")]
        Warehouse = 21,

        /// <summary>
        /// Synchronize all order status change events from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "StatusChange")]
        StatusChange = 22,

        /// <summary>
        /// Synchronize all shipping status change values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "DeliveryStatus")]
        DeliveryStatus = 23,

        /// <summary>
        /// Synchronize all category attributes from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CategoryAttr")]
        CategoryAttr = 24,

        /// <summary>
        /// Synchronize all category customer group visibility values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CategoryCustomerGroup")]
        CategoryCustomerGroup = 25,

        /// <summary>
        /// Synchronize all category translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CategoryI18n")]
        CategoryI18N = 26,

        /// <summary>
        /// Synchronize all category shop visibility values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CategoryInvisibility")]
        CategoryInvisibility = 27,

        /// <summary>
        /// Synchronize all article configuration group translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ConfigGroupI18n")]
        ConfigGroupI18N = 28,

        /// <summary>
        /// Synchronize all article configuration position translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ConfigItemI18n")]
        ConfigItemI18N = 29,

        /// <summary>
        /// Synchronize all article configuration position price values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ConfigItemPrice")]
        ConfigItemPrice = 30,

        /// <summary>
        /// Synchronize all customer attributes from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerAttr")]
        CustomerAttr = 31,

        /// <summary>
        /// Synchronize all customer group attributes from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerGroupAttr")]
        CustomerGroupAttr = 32,

        /// <summary>
        /// Synchronize all customer group translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerGroupI18n")]
        CustomerGroupI18N = 33,

        /// <summary>
        /// Synchronize all customer order attributes from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderAttr")]
        CustomerOrderAttr = 34,

        /// <summary>
        /// Synchronize all customer order positions from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderItem")]
        CustomerOrderItem = 35,

        /// <summary>
        /// Synchronize all customer order position variation values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderItemVariation")]
        CustomerOrderItemVariation = 36,

        /// <summary>
        /// Synchronize all delivery note positions from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "DeliveryNoteItem")]
        DeliveryNoteItem = 37,

        /// <summary>
        /// Synchronize all manufacturer translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ManufacturerI18n")]
        ManufacturerI18N = 38,

        /// <summary>
        /// Synchronize all measurement unit translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "MeasurementUnitI18n")]
        MeasurementUnitI18N = 39,

        /// <summary>
        /// Synchronize all article image translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductMediaFileI18n")]
        ProductMediaFileI18N = 40,

        /// <summary>
        /// Synchronize all article category relations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Product2Category")]
        Product2Category = 41,

        /// <summary>
        /// Synchronize all article configuration groups from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductConfigGroup")]
        ProductConfigGroup = 42,

        /// <summary>
        /// Synchronize all article file downloads from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductFileDownload")]
        ProductFileDownload = 44,

        /// <summary>
        /// Synchronize all article translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductI18n")]
        ProductI18N = 45,

        /// <summary>
        /// Synchronize all article shop visibility values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductInvisibility")]
        ProductInvisibility = 46,

        /// <summary>
        /// Synchronize all article images from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductMediaFile")]
        ProductMediaFile = 47,

        /// <summary>
        /// Synchronize all article prices from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductPrice")]
        ProductPrice = 48,

        /// <summary>
        /// Synchronize all article parts lists from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductPartsList")]
        ProductPartsList = 49,

        /// <summary>
        /// Synchronize all article attributes from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductAttr")]
        ProductAttr = 50,

        /// <summary>
        /// Synchronize all article special prices from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductSpecialPrice")]
        ProductSpecialPrice = 51,

        /// <summary>
        /// Synchronize all article value identifier values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductSpecific")]
        ProductSpecific = 52,

        /// <summary>
        /// Synchronize all article warehouse values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductWarehouseInfo")]
        ProductWarehouseInfo = 53,

        /// <summary>
        /// Synchronize all article variations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariation")]
        ProductVariation = 54,

        /// <summary>
        /// Synchronize all article checksums from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductChecksum")]
        ProductChecksum = 55,

        /// <summary>
        /// Synchronize all article variations combinations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVarCombination")]
        ProductVarCombination = 56,

        /// <summary>
        /// Synchronize all customer group packaging quantity values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerGroupPackagingQuantity")]
        CustomerGroupPackagingQuantity = 57,

        /// <summary>
        /// Synchronize all article attributes translations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductAttrI18n")]
        ProductAttrI18N = 58,

        /// <summary>
        /// Synchronize all article price positions from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductPriceItem")]
        ProductPriceItem = 59,

        /// <summary>
        /// Synchronize all article special price positions from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductSpecialPriceItem")]
        ProductSpecialPriceItem = 60,

        /// <summary>
        /// Synchronize all article variation translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationI18n")]
        ProductVariationI18N = 61,

        /// <summary>
        /// Synchronize all article variation shop visibility values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationInvisibility")]
        ProductVariationInvisibility = 62,

        /// <summary>
        /// Synchronize all article variation values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationValue")]
        ProductVariationValue = 63,

        /// <summary>
        /// Synchronize all article variation value surcharge values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationValueExtraCharge")]
        ProductVariationValueExtraCharge = 64,

        /// <summary>
        /// Synchronize all article variation value translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationValueI18n")]
        ProductVariationValueI18N = 65,

        /// <summary>
        /// Synchronize all article variation value shop visibility values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationValueInvisibility")]
        ProductVariationValueInvisibility = 66,

        /// <summary>
        /// Synchronize all article value identifier translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "SpecificI18n")]
        SpecificI18N = 67,

        /// <summary>
        /// Synchronize all article value identifier values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "SpecificValue")]
        SpecificValue = 68,

        /// <summary>
        /// Synchronize all article value identifier value translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "SpecificValueI18n")]
        SpecificValueI18N = 69,

        /// <summary>
        /// Synchronize all unit translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "UnitI18n")]
        UnitI18N = 70,

        /// <summary>
        /// Synchronize all category attribute translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CategoryAttrI18n")]
        CategoryAttrI18N = 71,

        /// <summary>
        /// Synchronize all article cross seling group translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CrossSellingGroupI18n")]
        CrossSellingGroupI18N = 72,

        /// <summary>
        /// Synchronize all customer order billing addresses from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderBillingAddress")]
        CustomerOrderBillingAddress = 73,

        /// <summary>
        /// Synchronize all customer order shipping addresses from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderShippingAddress")]
        CustomerOrderShippingAddress = 74,

        /// <summary>
        /// Synchronize all customer order payment informations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CustomerOrderPaymentInfo")]
        CustomerOrderPaymentInfo = 75,

        /// <summary>
        /// Synchronize all delivery note position informations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "DeliveryNoteItemInfo")]
        DeliveryNoteItemInfo = 76,

        /// <summary>
        /// Synchronize all file downloads from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "FileDownload")]
        FileDownload = 77,

        /// <summary>
        /// Synchronize all user uploads from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "FileUpload")]
        FileUpload = 78,

        /// <summary>
        /// Synchronize all file download translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "FileDownloadI18n")]
        FileDownloadI18N = 79,

        /// <summary>
        /// Synchronize all user upload translated values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "FileUploadI18n")]
        FileUploadI18N = 80,

        /// <summary>
        /// Synchronize all article image meta informations informations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductMediaFileAttr")]
        ProductMediaFileAttr = 81,

        /// <summary>
        /// Synchronize all article image infomration translations from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductMediaFileAttrI18n")]
        ProductMediaFileAttrI18N = 82,

        /// <summary>
        /// Synchronize all parts lists from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "PartsList")]
        PartsList = 83,

        /// <summary>
        /// Synchronize all article stock level values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductStockLevel")]
        ProductStockLevel = 84,

        /// <summary>
        /// Synchronize all article variation value dependencies from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "ProductVariationValueDependency")]
        ProductVariationValueDependency = 85,

        /// <summary>
        /// Synchronize all delivery file downloads from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Shipment")]
        Shipment = 86,

        /// <summary>
        /// Synchronize all shop order statistics from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Statistic")]
        Statistic = 87,

        /// <summary>
        /// Synchronize all tax class values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "TaxClass")]
        TaxClass = 88,

        /// <summary>
        /// Synchronize all tax zone values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "TaxZone")]
        TaxZone = 89,

        /// <summary>
        /// Synchronize all tax zone countries values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "TaxZoneCountry")]
        TaxZoneCountry = 90,

        /// <summary>
        /// Synchronize all payment transactions values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "Payment")]
        Payment = 91,

        /// <summary>
        /// Synchronize all article cross selling values from JTL-Wawi to N-Shop
        /// </summary>
        [Display(Name = "CrossSelling")]
        CrossSelling = 92,
    }
}

namespace Torlenex.JTLWawi.Modell.Shops.Orders
{
    using Catel.Data;
    using Features;

    using System;
    
    /// <summary>
    /// Creates a new shop customer order besrtelladress entity
    /// </summary>
    public interface IInetAdress : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order besrtelladress primary key
        /// </summary>
        int InetAdressId { get; set; }

        /// <summary>
        /// Gets or sets the customer primary key
        /// </summary>
        int? KundeId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress first name
        /// </summary>
        string Vorname { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress last name
        /// </summary>
        string Nachname { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress company
        /// </summary>
        string Firma { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress street
        /// </summary>
        string Strasse { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress postal code
        /// </summary>
        string PLZ { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress city
        /// </summary>
        string Stadt { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress country
        /// </summary>
        string Land { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress phone
        /// </summary>
        string Tel { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress fax
        /// </summary>
        string Fax { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress mail address
        /// </summary>
        string Mail { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress salutation
        /// </summary>
        string Anrede { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress address addition
        /// </summary>
        string AdressZusatz { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress mobile phone number
        /// </summary>
        string Mobil { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress title
        /// </summary>
        string Titel { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress salutation addition
        /// </summary>
        string Zusatz { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order besrtelladress federal state
        /// </summary>
        string Bundesland { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer order besrtelladress shop relation entity
    /// </summary>
    public interface IInetAdresseShop : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order besrtelladress primary key
        /// </summary>
        int InetAdresseId { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the besrtelladress Primary Key which corresponds to the primary key in "tInetAdress"
        /// </summary>
        int? AdresseId { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer order article entity
    /// </summary>
    public interface IInetBestellPos : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order article primary key
        /// </summary>
        int InetBestellPosId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order primary key
        /// </summary>
        int? InetBestellungId { get; set; }

        /// <summary>
        /// Gets or sets the article primary key
        /// </summary>
        int? ArikelId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article price
        /// </summary>
        decimal Preis { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article tax
        /// </summary>
        decimal MwSt { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article amount
        /// </summary>
        decimal Anzahl { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order type
        /// </summary>
        byte Type { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article warning
        /// </summary>
        string Hinweis { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the shop customer order article has upload or not
        /// </summary>
        int? HatUpload { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article unique number
        /// </summary>
        string Unique { get; set; }

        /// <summary>
        /// Gets or sets the configuration position primary key
        /// </summary>
        int? KonfigitemId { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer order article attribute entity
    /// </summary>
    public interface IInetBestellPosEigenschaft : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order article attribute primary key
        /// </summary>
        int InetBestellPosEigenschaftId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article primary key
        /// </summary>
        int? InetBestellPosId { get; set; }

        /// <summary>
        /// Gets or sets the article attribute primary key
        /// </summary>
        int? EigenschaftId { get; set; }

        /// <summary>
        /// Gets or sets the article attribute value primary key
        /// </summary>
        int? EigenschaftWertId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article additional price
        /// </summary>
        decimal Aufpreis { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order article attribute value
        /// </summary>
        string Wert { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer order entity
    /// </summary>
    public interface IInetBestellung : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order primary key
        /// </summary>
        int InetBestellungId { get; set; }

        /// <summary>
        /// Gets or sets the shopping cart primary key
        /// </summary>
        int? WarenkorbId { get; set; }

        /// <summary>
        /// Gets or sets the customer primary key
        /// </summary>
        int? KundeId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order delivery address primary key
        /// </summary>
        int? LieferAdresseId { get; set; }

        /// <summary>
        /// Gets or sets the shipment type primary key
        /// </summary>
        int? VersandartId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order incremented reference number
        /// </summary>
        string InetBestNr { get; set; }

        /// <summary>
        /// Gets or sets the shipment informations
        /// </summary>
        string VersandInfo { get; set; }

        /// <summary>
        /// Gets or sets the shipment date
        /// </summary>
        string VersandDatum { get; set; }

        /// <summary>
        /// Gets or sets the tracking identifier or number
        /// </summary>
        string Tracking { get; set; }

        /// <summary>
        /// Gets or sets the comment for the shop customer order
        /// </summary>
        string Kommentar { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the shop customer order has been picked up
        /// </summary>
        bool Abgeholt { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order status
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// Gets or sets the timestamp
        /// </summary>
        DateTime? Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order warning primary key
        /// </summary>
        int? BestellHinweisId { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the currency primary key
        /// </summary>
        int? WaehrungId { get; set; }

        /// <summary>
        /// Gets or sets the language primary key
        /// </summary>
        int? SpracheId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order coupon uses
        /// </summary>
        decimal Gutschein { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order module identifier or identification number
        /// </summary>
        string ModulID { get; set; }

        /// <summary>
        /// Gets or sets the payment type primary key
        /// </summary>
        int? ZahlungsTyp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the shop customer order as uploads or not
        /// </summary>
        int? HatUpload { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order payment payment informations or data
        /// </summary>
        string PUIZahlungsdaten { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer order attribute entity
    /// </summary>
    [SuppliedVersion("1.2.2.0")]
    public interface IInetBestellungAttribute : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer order primary key
        /// </summary>
        int InetBestellungId { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the shop customer order attribute name
        /// </summary>
        string Name { get; set; }
        
        /// <summary>
        /// Gets or sets the shop customer order attribute value
        /// </summary>
        string Value { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer entity
    /// </summary>
    public interface IInetKunde : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer primary key
        /// </summary>
        int InetKundeId { get; set; }

        /// <summary>
        /// Gets or sets the-customer identification number
        /// </summary>
        string KundenNr { get; set; }

        /// <summary>
        /// Gets or sets the customer username
        /// </summary>
        string Benutzername { get; set; }

        /// <summary>
        /// Gets or sets the customer encrypted password
        /// </summary>
        string Passwort { get; set; }

        /// <summary>
        /// Gets or sets the customer salutation
        /// </summary>
        string Anrede { get; set; }

        /// <summary>
        /// Gets or sets the customer first name
        /// </summary>
        string Vorname { get; set; }

        /// <summary>
        /// Gets or sets the customer last name
        /// </summary>
        string Nachname { get; set; }

        /// <summary>
        /// Gets or sets the customer company
        /// </summary>
        string Firma { get; set; }

        /// <summary>
        /// Gets or sets the customer street
        /// </summary>
        string Strasse { get; set; }

        /// <summary>
        /// Gets or sets the customer postal code
        /// </summary>
        string PLZ { get; set; }

        /// <summary>
        /// Gets or sets the customer city
        /// </summary>
        string Stadt { get; set; }

        /// <summary>
        /// Gets or sets the customer country
        /// </summary>
        string Land { get; set; }

        /// <summary>
        /// Gets or sets the customer phone
        /// </summary>
        string Tel { get; set; }

        /// <summary>
        /// Gets or sets the customer fax
        /// </summary>
        string Fax { get; set; }

        /// <summary>
        /// Gets or sets the customer email address
        /// </summary>
        string Mail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer is a resaleer or not
        /// </summary>
        bool Haendler { get; set; }

        /// <summary>
        /// Gets or sets the customer discount
        /// </summary>
        decimal Rabatt { get; set; }

        /// <summary>
        /// Gets or sets the customer VAT number (USTID = Umsatzsteuer Identifikationsnummer)
        /// </summary>
        string USTID { get; set; }

        /// <summary>
        /// Gets or sets the customer title
        /// </summary>
        string Titel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer subscribed to the newsletter or not
        /// </summary>
        bool Newsletter { get; set; }

        /// <summary>
        /// Gets or sets the customer address addition
        /// </summary>
        string AdressZusatz { get; set; }

        /// <summary>
        /// Gets or sets the customer birtday
        /// </summary>
        string Geburtstag { get; set; }

        /// <summary>
        /// Gets or sets the customer website or web address
        /// </summary>
        string WWW { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the customer group primary key
        /// </summary>
        int? KundenGruppeId { get; set; }

        /// <summary>
        /// Gets or sets the customer mobile phone number
        /// </summary>
        string Mobil { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer is able to log in or not
        /// </summary>
        bool Aktiv { get; set; }

        /// <summary>
        /// Gets or sets the language primary key
        /// </summary>
        int? SpracheId { get; set; }

        /// <summary>
        /// Gets or sets the customer federal state
        /// </summary>
        string Bundesland { get; set; }

        /// <summary>
        /// Gets or sets the customer origin
        /// </summary>
        string Herkunft { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer login already exists
        /// </summary>
        bool Registriert { get; set; }

        /// <summary>
        /// Gets or sets the customer salutation addition
        /// </summary>
        string Zusatz { get; set; }
    }

    /// <summary>
    /// Creates a new shop customer shop relation entity
    /// </summary>
    public interface IInetKundeShop : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop customer primary key
        /// </summary>
        int InetKundeId { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the customer group primary key
        /// </summary>
        int KundenGruppeId { get; set; }

        /// <summary>
        /// Gets or sets the date this customer has been created at
        /// </summary>
        string KundeSeit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer was created on this exact shop
        /// </summary>
        bool Inet { get; set; }

        /// <summary>
        /// Gets or sets the Customer Primary Key, which corresponds to the primary key in "tKunde"
        /// </summary>
        int? KundeId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the customer login already exists
        /// </summary>
        bool Registriert { get; set; }

        /// <summary>
        /// Gets or sets the shop-customer number
        /// </summary>
        string ShopKundenNr { get; set; }
    }

    /// <summary>
    /// Creates a new shop-customer payment entity
    /// </summary>
    public interface IInetShopZahlung : ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the shop-customer payment primary key
        /// </summary>
        int ZahlungseingangId { get; set; }

        /// <summary>
        /// Gets or sets the shop-customer order primary key
        /// </summary>
        int? InetBestellungId { get; set; }

        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the payment primary key
        /// </summary>
        int? ZahlungId { get; set; }

        /// <summary>
        /// Gets or sets the payment provider
        /// </summary>
        string Zahlungsanbieter { get; set; }

        /// <summary>
        /// Gets or sets the amount of the transaction
        /// </summary>
        decimal Betrag { get; set; }

        /// <summary>
        /// Gets or sets the transaction fee
        /// </summary>
        decimal Zahlungsgebuehr { get; set; }

        /// <summary>
        /// Gets or sets the currency in ISO code
        /// </summary>
        string ISO { get; set; }

        /// <summary>
        /// Gets or sets the payment target
        /// </summary>
        string Empfaenger { get; set; }

        /// <summary>
        /// Gets or sets the payment source
        /// </summary>
        string Zahler { get; set; }

        /// <summary>
        /// Gets or sets the payment time
        /// </summary>
        string Zeit { get; set; }

        /// <summary>
        /// Gets or sets a hint to the payment
        /// </summary>
        string Hinweis { get; set; }
    }
}

namespace Torlenex.JTLWawi.Modell.TaxAdministration
{
    /// <summary>
    /// Creates a new tax administration value added tax rates entity
    /// </summary>
    [SuppliedVersion("1.0.0.0")]
    public interface ICountryRateOfTax : IEntity, ICreateableEntity
    {
        /// <summary>
        /// Gets or sets the country of contry code
        /// </summary>
        string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the country information
        /// </summary>
        ILand Country { get; set; }

        /// <summary>
        /// Gets or sets the country state abbreviation or shortform
        /// </summary>
        string KurzelBundesland { get; set; }

        /// <summary>
        /// Gets or sets the sterker erm  ssigter satz
        /// </summary>
        decimal? StarkErmaessigterSatz { get; set; }

        /// <summary>
        /// Gets or sets the erm  ssigter satz niedrig
        /// </summary>
        decimal? ErmaessigterSatzNiedrig { get; set; }

        /// <summary>
        /// Gets or sets the erm  ssigter satz
        /// </summary>
        decimal? ErmaessigterSatz { get; set; }

        /// <summary>
        /// Gets or sets the normaler satz
        /// </summary>
        decimal? NormalerSatz { get; set; }
        
        /// <summary>
        /// Gets or sets the zwischen satz
        /// </summary>
        decimal? ZwischenSatz { get; set; }

        /// <summary>
        /// Gets or sets the delivery threshold
        /// </summary>
        decimal? DeliveryThreshold { get; set; }
    }
}

namespace Torlenex.JTLWawi.Modell.V099923
{
    using Features;
    using System.Collections.Generic;

    public interface IAttribut099923 : IAttribut, IMultiLanguage<IAttributSprache>
    {
        /// <summary>
        /// Gets or sets a value indicating whether the attribute is printable or not
        /// </summary>
        bool Druck { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the attribute is visible in the listing or not
        /// </summary>
        bool Internet { get; set; }
    }

    public interface IBenutzer099923 : IBenutzer
    {
        /// <summary>
        /// Gets a list of user rights the current user hold
        /// </summary>
        IBenutzerRecht099923 BenutzerRecht { get; }

    }

    public interface IBenutzerRecht099923 : IEntity
    {

        /// <summary>
        /// Gets or sets the associated user primary key
        /// </summary>
        int UserId { get; set; }

        /// <summary>
        /// Gets or sets the user right primary key
        /// </summary>
        int BenutzerRechtId { get; set; }

        /// <summary>
        /// Gets or sets the user right code
        /// </summary>
        WawiRight RechtCode { get; set; }
    }

    public interface IHersteller099923 : IHersteller, IMultiLanguage<IHerstellerSprache>
    {
        /// <summary>
        /// Gets a collection of manufacturer images
        /// </summary>
        IEnumerable<IHerstellerBild> Bilder { get; }
    }

    public interface IShipmentType099923 : IShipmentType, IMultiLanguage<IShipmentMethodLanguage>
    {
        /// <summary>
        /// Gets or sets the primary key of the associated shipping print template
        /// </summary>
        int VersandVorlageId { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the associated address export template
        /// </summary>
        int AdressExportVorlageId { get; set; }

        /// <summary>
        /// Gets or sets the associated logistics provider primary key
        /// </summary>
        int LogistikerId { get; set; }
    }
}

namespace Torlenex.JTLWawi.Modell.V099923.Warehouse
{
    public interface IWarenLagerEingang099923 : Modell.Warehouse.IWarenLagerEingang
    {
        /// <summary>
        /// Gets or sets the already reserved amount
        /// </summary>
        decimal AnzahlAvisiert { get; set; }
    }

    public interface IWarenLagerOptionen099923 : Modell.Warehouse.IWarenLagerOptionen
    {
        /// <summary>
        /// Gets or sets a value to print the shipment directly
        /// </summary>
        bool EinArtikelProzessDirektDruck { get; set; }

        /// <summary>
        /// Gets or sets a value to force weight requirement during shipment
        /// </summary>
        bool EinArtikelProzessGewichtPflicht { get; set; }

        /// <summary>
        /// Gets or sets a value to force a shipping type during shipment 
        /// </summary>
        bool EinArtikelProzessVersandartPflicht { get; set; }
    }

    public interface IWarenLagerPlatzArtikel099923 : Modell.Warehouse.IWarenLagerPlatzArtikel
    {
        /// <summary>
        /// Gets or sets the stock level
        /// </summary>
        decimal? Anzahl { get; set; }
    }
}

namespace Torlenex.JTLWawi.Modell.V100000
{
    using Features;
    using ProductManagement;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Provides all data fields and features of the model "Adresse"
    /// </summary>
    public interface IAdresse10000 : IAdresse, ICustomerBaseAdress
    {
        /// <summary>
        /// Gets or sets a value indicating whether the address is the preferred standard one among other addresses or not
        /// </summary>
        bool Standard { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Artikel"
    /// </summary>
    public interface IArtikel100000 : IArtikel, IMultiLanguage<IArtikelSprache>
    {
        #region Abnahme


        /// <summary>
        /// Gets collection of product packaging units
        /// </summary>
        IEnumerable<IArtikelAbnahme> Abnahme { get; }

        #endregion

        #region Lieferstatus

        /// <summary>
        /// Gets or sets the associated delivery status primary key
        /// </summary>
        int? LieferStatusId { get; set; }

        /// <summary>
        /// Gets the associated delivery status
        /// </summary>
        ILieferStatus LieferStatus { get; }
        #endregion

        #region MassEinheitId

        /// <summary>
        /// Gets or sets the associated measurement unit primary key
        /// </summary>
        int? MassEinheitId { get; set; }

        /// <summary>
        /// Gets the associated measurement unit
        /// </summary>
        IMassEinheit MassEinheit { get; }
        #endregion

        /// <summary>
        /// Gets or sets the measurement amount 
        /// </summary>
        decimal MassMenge { get; set; }

        #region GrundpreisEinheitId

        /// <summary>
        /// Gets or sets the base price unit primary key
        /// </summary>
        int? GrundpreisEinheitId { get; set; }

        /// <summary>
        /// Gets the base price unit
        /// </summary>
        IMassEinheit GrundpreisEinheit { get; }
        #endregion

        /// <summary>
        /// Gets or sets the base price value
        /// </summary>
        decimal GrundpreisWert { get; set; }

        /// <summary>
        /// Gets or sets the physical article width 
        /// </summary>
        /// <remarks>
        /// The value is defined in the measurement unit 'mm'
        /// </remarks>
        decimal Breite { get; set; }

        /// <summary>
        /// Gets or sets the physical article height
        /// </summary>
        /// <remarks>
        /// The value is defined in the measurement unit 'mm'
        /// </remarks>
        decimal Hoehe { get; set; }

        /// <summary>
        /// Gets or sets the physical article length 
        /// </summary>
        /// <remarks>
        /// The value is defined in the measurement unit 'mm'
        /// </remarks>
        decimal Laenge { get; set; }

        #region VpeEinheitId

        /// <summary>
        /// Gets or sets the packaging unit primary key
        /// </summary>
        int? VpeEinheitId { get; set; }

        /// <summary>
        /// Gets the packaging unit
        /// </summary>
        IEinheit VpeEinheit { get; }
        #endregion

        /// <summary>
        /// Gets or sets the amount of lead days when the article is out of stock
        /// </summary>
        int? LiefertageWennAusverkauft { get; set; }

        #region VerkaufsEinheitId

        /// <summary>
        /// Gets or sets the sales unit primary key
        /// </summary>
        int? VerkaufsEinheitId { get; set; }
        /// <summary>
        /// Gets the sales unit
        /// </summary>

        IEinheit VerkaufsEinheit { get; }
        #endregion

        /// <summary>
        /// Gets or sets the processing time
        /// </summary>
        int? Bearbeitungszeit { get; set; }

        /// <summary>
        /// Gets or sets the imaginary supply when the article is on stock
        /// </summary>
        DateTime? ZulaufVerfuegbarAm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the delivery time of this article has to be calculated automatically
        /// </summary>
        bool AutomatischeLiefertageberechnung { get; set; }

        /// <summary>
        /// Gets or sets the last entering price 
        /// </summary>
        decimal LetzerEkNetto { get; set; }

        /// <summary>
        /// Gets or sets the date when the article has been purchased at last
        /// </summary>
        DateTime? LetzerEk { get; set; }

        #region BenutzerLetzteAendgerungId

        /// <summary>
        /// Gets or sets the last editor primary key
        /// </summary>
        int? BenutzerLetzteAendgerungId { get; set; }

        /// <summary>
        /// Gets the last editor
        /// </summary>
        IBenutzer BenutzerLetzteAenderung { get; }
        #endregion

        /// <summary>
        /// Gets or sets the amount of articles in delaivery (Zulauf)
        /// </summary>
        decimal ZulaufVerfuegbarMenge { get; set; }

        /// <summary>
        /// Gets or sets the new in assortment date
        /// </summary>
        DateTime? NeuImSortiment { get; set; }

        /// <summary>
        /// Gets the product attributes
        /// </summary>
        IEnumerable<IProductAttribute> Attributes { get; }

        /// <summary>
        /// Gets the price of the article for the given customer
        /// </summary>
        decimal? GetCustomerPrice(int customerId, decimal quantity = 1m, int? shopId = null);

        /// <summary>
        /// Gets the converted value of the named attribute
        /// </summary>
        T GetAttributeValue<T>(string attributeName, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible;

        /// <summary>
        /// Tries to get the converted value of the named attribute
        /// </summary>
        bool TryGetAttributeValue<T>(string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible;

        /// <summary>
        /// Sets the value of the named attribute
        /// </summary>
        void SetAttributeValue<T>(string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

        /// <summary>
        /// Tries to set the value of the named attribute
        /// </summary>
        bool TrySetAttributeValue<T>(string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

        /// <summary>
        /// Removes the value of the named attribute
        /// </summary>
        void RemoveAttributeValue(string attributeName, int langId = 0, int shopId = 0);
    }



    /// <summary>
    /// Provides all data fields and features of the model "ArtikelAttribut"
    /// </summary>
    public interface IArtikelAttribute100000 : IArtikelAttribute
    {
        /// <summary>
        /// Gets the shop primary key
        /// </summary>
        int ShopId { get; }

        /// <summary>
        /// Gets the shop
        /// </summary>
        IShop Shop { get; }

        /// <summary>
        /// Attribute group name, read-only here; IAttribut100000 exposes a property of the same
        /// name and meaning.
        /// </summary>
        string GroupName { get; }

        /// <summary>
        /// Attribute description, read-only; IAttribut100000 exposes a property of the same name.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Returns the attribute value for one language; languageId 0 is the default, matching the
        /// langId = 0 defaults on the attribute accessors of IArtikel100000.
        /// </summary>
        object GetValue(int languageId = 0);
    }

    /// <summary>
    /// Provides all data fields and features of the model "ArtikelBeschreibung"
    /// </summary>
    public interface IArtikelBeschreibung100000 : IArtikelSprache
    {
        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets or sets the shop
        /// </summary>
        IShop Shop { get; set; }

        /// <summary>
        /// Title tag of the article description, stored per shop together with ShopId above, so one
        /// article can carry a different title in each shop.
        /// </summary>
        string TitleTag { get; set; }
        /// <summary>
        /// Meta keywords of the article description, kept per shop like the title tag.
        /// </summary>
        string MetaKeywords { get; set; }
        /// <summary>
        /// Meta description of the article description, kept per shop like the title tag.
        /// </summary>
        string MetaDescription { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Attribut"
    /// </summary>
    public interface IAttribut100000 : IAttribut, IMultiLanguage<IAttributSprache>
    {
        /// <summary>
        /// Gets the parent product attribute primary key
        /// </summary>
        int ArtikelAttributeId { get; }


        /// <summary>
        /// Gets the associated shop primary key
        /// </summary>
        int? ShopId { get; }

        /// <summary>
        /// Gets the associated shop
        /// </summary>
        IShop Shop { get; }

        /// <summary>
        /// Gets the attribute group name
        /// </summary>
        string GroupName { get; }


        /// <summary>
        /// Gets the attribute description
        /// </summary>
        string Description { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "AttributSprache"
    /// </summary>
    public interface IAttributSprache100000 : IAttributSprache
    {
        /// <summary>
        /// Gets the value list
        /// </summary>
        /// <remarks>
        /// So many of the values are seperated by a breakline
        /// </remarks>
        string[] WertListe { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "BestellPos"
    /// </summary>
    public interface IBestellPos100000 : IBestellPos
    {
        /// <summary>
        /// Gets or sets the associated bill of material primary key
        /// </summary>
        int? BestellStuecklistenId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the article position is a bill of material element
        /// </summary>
        bool IsBomComponent { get; }

        /// <summary>
        /// Gets a value indicating whether the article position is the header of a bill of material
        /// </summary>
        bool IsBomMainArticle { get; }

        /// <summary>
        /// Gets or sets the position default name
        /// </summary>
        /// <remarks>
        /// Most of the time a position has the same name like the associated article, but to store legacy values e.g. of different names, this field is the right one.
        /// </remarks>
        string DefaultBezeichnung { get; set; }

        /// <summary>
        /// Gets the bill of material parent position
        /// </summary>
        IBestellPos100000 BomMainPosition { get; }
    }
    

    /// <summary>
    /// Provides all data fields and features of the model "Bestellung"
    /// </summary>
    public interface IBestellung100000 : IBestellung
    {
        /// <summary>
        /// Gets or sets a value indicating whether the order is managed or blocked
        /// </summary>
        bool Gesperrt { get; set; }

        /// <summary>
        /// Gets or sets the PUI pay information 
        /// </summary>
        string PuiZahlungsdaten { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Einheit"
    /// </summary>
    public interface IEinheit100000 : IEinheit, IMultiLanguage<IEinheitSprache>
    {

        /// <summary>
        /// Gets or sets a value indicating whether the unit is hidden or not
        /// </summary>
        bool IstUnsichtbar { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "GutschriftPos"
    /// </summary>
    public interface IGutschriftPos100000 : IGutschriftPos
    {
        /// <summary>
        /// Gets or sets the associated bill of material primary key
        /// </summary>
        int? GutschriftStuecklisteId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the article position is a bill of material element
        /// </summary>
        bool IsBomComponent { get; }

        /// <summary>
        /// Gets a value indicating whether the article position is the header of a bill of material
        /// </summary>
        bool IsBomMainArticle { get; }

        /// <summary>
        /// Gets the bill of material parent position
        /// </summary>
        IGutschriftPos100000 BomMainPosition { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Hersteller"
    /// </summary>
    public interface IHersteller100000 : IHersteller, IMultiLanguage<IHerstellerSprache>
    {
        /// <summary>
        /// Gets the manufacturer pictures
        /// </summary>
        IEnumerable<IHerstellerBildPlattform> Bilder { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "HerstellerSprache"
    /// </summary>
    public interface IHerstellerSprache100000 : IHerstellerSprache
    {
        /// <summary>
        /// SEO text of the manufacturer for one language.
        /// </summary>
        string Seo { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Kategorie"
    /// </summary>
    public interface IKategorie100000 : IKategorie, IMultiLanguage<IKategorieSprache>
    {
        #region Attributes
        /// <summary>
        /// Gets the category attributes
        /// </summary>
        IEnumerable<ICategoryAttribute> Attributes { get; }
        #endregion
    }
    

    /// <summary>
    /// Provides all data fields and features of the model "KategorieShop"
    /// </summary>
    public interface IKategorieShop100000 : IKategorieShop
    {
        /// <summary>
        /// Nullable flag on the category-shop relation; null is a third state besides true and
        /// false, so do not read it as false without checking.
        /// </summary>
        bool? InBearbeitung { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "KategorieSprache"
    /// </summary>
    public interface IKategorieSprache100000 : IKategorieSprache
    {
        /// <summary>
        /// Gets or sets the shop primary key
        /// </summary>
        int ShopId { get; set; }

        /// <summary>
        /// Gets the shop
        /// </summary>
        IShop Shop { get; }

        /// <summary>
        /// Title tag of the category text, kept per shop and per platform together with ShopId and
        /// PlatformId.
        /// </summary>
        string TitleTag { get; set; }
        /// <summary>
        /// Meta description of the category text, kept per shop and per platform.
        /// </summary>
        string MetaDescription { get; set; }
        /// <summary>
        /// Meta keywords of the category text, kept per shop and per platform.
        /// </summary>
        string MetaKeywords { get; set; }

        /// <summary>
        /// Platform primary key; unlike ShopId it is set together with a read-only navigation
        /// property, Platform, below.
        /// </summary>
        int PlatformId { get; set; }
        /// <summary>
        /// Platform the category text belongs to, resolved from PlatformId; read-only, so change
        /// PlatformId to move the text.
        /// </summary>
        IPlattform Platform { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Kunde"
    /// </summary>
    public interface IKunde100000 : IKunde
    {
        /// <summary>
        /// Nullable key of the customer print text; null means the customer has no print text of
        /// its own, and KundenDrucktext below then has nothing to resolve.
        /// </summary>
        int? KundenDrucktextId { get; set; }
        /// <summary>
        /// Print text resolved from KundenDrucktextId; read-only, so assign the key to change it.
        /// </summary>
        IKundenDrucktext KundenDrucktext { get; }
        /// <summary>
        /// Value indicating whether dunning is stopped for this customer.
        /// </summary>
        bool Mahnstopp { get; set; }
        /// <summary>
        /// Dunning rhythm of the customer as a plain int.
        /// </summary>
        int Mahnrhytmus { get; set; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "Kundengruppe"
    /// </summary>
    public interface IKundenGruppe100000 : IKundenGruppe, IMultiLanguage<IKundenGruppenSprache>
    {
        /// <summary>
        /// Nullable key of the customer group print text; null means the group has no print text of
        /// its own.
        /// </summary>
        int? KundenDrucktextId { get; set; }
        /// <summary>
        /// Print text of the customer group resolved from KundenDrucktextId; read-only, so assign
        /// the key to change it.
        /// </summary>
        IKundenDrucktext KundenDrucktext { get; }
    }

    /// <summary>
    /// Provides all data fields and features of the model "LieferArtikel"
    /// </summary>
    public interface ILieferArtikel100000 : ILieferArtikel
    {
        /// <summary>
        /// Packaging unit of the supplier article as free text, unlike the keyed VpeEinheitId on
        /// IArtikel100000.
        /// </summary>
        string VpeEinheit { get; set; }
        /// <summary>
        /// Tax rate of the supplier article.
        /// </summary>
        decimal MwSt { get; set; }
        /// <summary>
        /// Value indicating whether the delivery time is taken from the supplier.
        /// </summary>
        bool LieferzeitAusLieferant { get; set; }
    }
}
