/*
 * Defines the codes the model interfaces use for attributes, orders, pick lists, shipments, shops,
 * taxes, supplier orders and logging. Many enums give one number several names (aliases) so that
 * different spellings parse to the same value. Exactly two enums are [Flags] sets meant to be
 * combined with bitwise OR, and several declare byte as their underlying type, which limits values
 * to 0–255. Display and Description attributes attach UI text to members. That text is either
 * literal German or a resource key looked up in Properties.Resources.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Seven text kinds, Name through MetaKeywords, numbered 0 to 6 in declaration order. Because
    /// Name is 0, default(NAdditionalText) is Name.
    /// </summary>
    public enum NAdditionalText
    {
        Name = 0,
        Description = 1,
        ShortDescription = 2,
        SeoPath = 3,
        MetaDescription = 4,
        TitleTag = 5,
        MetaKeywords = 6
    }

    /// <summary>
    /// Four identifier kinds numbered 0 to 3. PlattformId is 0 and is therefore the default value.
    /// </summary>
    public enum NAdditionalTextIdentifier
    {
        PlattformId = 0,
        LanguageId = 1,
        ShopId = 2,
        EbayAccountId = 3
    }

    /// <summary>
    /// Complete, Prices and Stock are separate bits (1, 2 and 4), so Prices | Stock gives 6 and
    /// HasFlag(Stock) on that value is true. Aktualisieren, Change and Connect are only further
    /// names for Complete (1), not new bits, so OR-ing one of them into a set that already contains
    /// Complete changes nothing. Nothing is 0, and HasFlag(Nothing) returns true for every value.
    /// </summary>
    [Flags]
    public enum NArticleShopAction
    {
        Nothing = 0,
        Complete = 1,
        Prices = 2,
        Stock = 4,
        Aktualisieren = Complete,
        Change = Complete,
        Connect = Complete
    }

    /// <summary>
    /// Uses byte storage and the same numbers 0, 1 and 2 as NFreeFieldPlace, so a cast between the
    /// two keeps the number; for example, FreeFieldsOwnTab (2) becomes OwnTab.
    /// </summary>
    public enum NAttributeOutputWay : byte
    {
        Normal = 0,
        FreeFieldsOverview = 1,
        FreeFieldsOwnTab = 2
    }

    /// <summary>
    /// Global is a second name for GlobalText, so both are 2 and compare equal. Converting 2 back
    /// to a name with ToString() may give either name.
    /// </summary>
    public enum NAttributeReferenceType : byte
    {
        Article = 0,
        Category = 1,
        GlobalText = 2,
        Customer = 3,
        Global = GlobalText
    }

    /// <summary>
    /// Ganzzahl, Freitext, FliesKommaZahl and KurzText are numbered 0 to 3 in order, and Ganzzahl
    /// is the default because it is 0.
    /// </summary>
    public enum NAttributeType
    {
        Ganzzahl = 0,
        Freitext = 1,
        FliesKommaZahl = 2,
        KurzText = 3
    }

    /// <summary>
    /// Wozu soll das Merkmal verwendet werden
    /// </summary>
    public enum NChararisticIssuer : byte
    {
        /// <summary>
        /// Each member carries two separate attributes: a DataAnnotations Display with a literal
        /// Name, and a ComponentModel Description sentence. Code that looks up only one attribute
        /// type sees only its text. The enum is not [Flags] and None is 1, so ShopAndEbay is its
        /// own value, 3, not Shop | Ebay (which would be 2).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Shop"),
         System.ComponentModel.Description("Merkmal wird im Shop genutzt.")]
        Shop = 0,
        [System.ComponentModel.DataAnnotations.Display(Name = "Keiner"),
         System.ComponentModel.Description("Merkmal hat keinen bestimmten Zweck.")]
        None = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "Ebay"),
         System.ComponentModel.Description("Merkmal wird bei Ebay genutzt.")]
        Ebay = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "Shop und Ebay"),
         System.ComponentModel.Description("Merkmal wird im Shop und bei Ebay genutzt.")]
        ShopAndEbay = 3
    }

    /// <summary>
    /// The Display attributes set ResourceType, so DisplayAttribute.GetName() and GetDescription()
    /// treat Name and Description as names of static properties on Properties.Resources and return
    /// those properties' values rather than the key strings.
    /// </summary>
    public enum NCompleteDeliveredType : byte
    {
        /// <summary>
        /// Es wurde nichts geliefert, also eine normale Bestellung
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources),
                                                       Name = "NCompleteDeliveredType_NotDelivered_Name",
                                                       Description = "NCompleteDeliveredType_NotDelivered_Description")]
        NotDelivered = 0,

        /// <summary>
        /// Bestellung ist geliefert
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources),
                                                       Name = "NCompleteDeliveredType_RegularDelivered_Name",
                                                       Description = "NCompleteDeliveredType_RegularDelivered_Description")]
        RegularDelivered = 1,

        /// <summary>
        /// Die Ware wurde ohne Lieferscheine geliefert
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources),
                                                       Name = "NCompleteDeliveredType_DeliveredWithOutShipment_Name",
                                                       Description = "NCompleteDeliveredType_DeliveredWithOutShipment_Description")]
        DeliveredWithOutShipment = 2,

        /// <summary>
        /// Yes and TEILAUSGELIEFERT are extra names for 1, the same number as RegularDelivered.
        /// They carry no Display attribute of their own, and .NET does not specify which of the
        /// three names ToString() returns for 1.
        /// </summary>
        Yes = RegularDelivered,
        TEILAUSGELIEFERT = 1
    }

    /// <summary>
    /// Byte-based, numbered 0 to 2 with the same numbering as NAttributeOutputWay, so Attribute is
    /// the default.
    /// </summary>
    public enum NFreeFieldPlace : byte
    {
        Attribute = 0,
        Overview = 1,
        OwnTab = 2
    }

    /// <summary>
    /// Only four distinct values exist, 0 to 3. Every alias is a real member, so Enum.Parse accepts
    /// any of them: "VARCHAR" and "EINGABE" both parse to String (2), and a case-sensitive parse
    /// finds both "Text" and "TEXT" because both spellings are declared.
    /// </summary>
    public enum NFreeFieldType : byte
    {
        Int = 0,
        Decimal = 1,
        String = 2,
        DateTime = 3,

        // Other names the database code uses for the same four types.
        Integer = Int, INT = Int, NUMBER = Int, Number = Int,
        DECIMAL = Decimal, DecimalNumber = Decimal,
        TEXT = String, Text = String, VARCHAR = String, Varchar = String, EINGABE = String,
        /// <summary>
        /// Inside this enum, DateTime names the member DateTime (3), not System.DateTime, so these
        /// four aliases all equal 3.
        /// </summary>
        Date = DateTime, DATE = DateTime, DATETIME = DateTime, Datetime = DateTime
    }

    /// <summary>
    /// Canceled is the only member and is 0, so default(NInvoiceStatus) and any zero-initialised
    /// field of this type already read as Canceled.
    /// </summary>
    public enum NInvoiceStatus
    {
        /// <summary>
        /// Containts an invoice that has been cancelled but exists as such sucessfully.
        /// </summary>
        Canceled = 0
    }

    /// <summary>
    /// Each application is its own bit from 1 to 64, so sets combine with |: Wawi | Wms is 3, and
    /// all seven together are 127. ToString() on a combined value lists the names, giving "Wawi,
    /// Wms" for 3.
    /// </summary>
    [Flags]
    public enum NJtlApplication
    {
        Nothing = 0,
        Wawi = 1,
        Wms = 2,
        MobileApp = 4,
        Packtable = 8,
        Ameise = 16,  
        External = 32,
        ExtendedConnector = 64
    }

    /// <summary>
    /// Numbering starts at 1, so default(NLogIssuer) is 0, which has no name and for which
    /// Enum.IsDefined returns false.
    /// </summary>
    public enum NLogIssuer
    {
        New = 1,
        Change = 2,
        Deleted = 3
    }

    /// <summary>
    /// The numbers are not contiguous: 6 and 10 to 13 have no member. Casting one of them gives an
    /// unnamed value whose ToString() is just the digits, such as "6".
    /// </summary>
    public enum NLogTyp
    {
        Article = 1,
        Order = 2,
        Invoice = 3,
        CorrectionOfInvoice = 4,
        Customer = 5,
        Shipment = 7,
        Payment = 8,
        Category = 9,
        WmsGoodsOutput = 14,
        WmsIntern = 15,
        Wms = 16
    }
    
    /// <summary>
    /// Selectbox, Bildtext and UserInput reuse 0, 3 and 1, so UserInput == Text and Selectbox ==
    /// SelectBox. The trailing comma after the last member is allowed.
    /// </summary>
    public enum NMerkmalType
    {
        SelectBox = 0,
        Text = 1,
        Bild = 2,
        BildText = 3,
        Selectbox = SelectBox,
        Bildtext = BildText,
        UserInput = Text,
    }

    /// <summary>
    /// Normal, ConsultantOrder and EndConsumerOrder are second names for 0, 1 and 2, so
    /// ConsultantOrder == ShortDescription. Only the first three members carry Display attributes.
    /// </summary>
    public enum NOrderDescriptionType
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(Torlenex.JTLWawi.Properties.Resources), Name="NOrderDescriptionType_NoDescription_Name")]
        NoDescription = 0,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NOrderDescriptionType_ShortDescription_Name")]
        ShortDescription = 1,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NOrderDescriptionType_LongDescription_Name")]
        LongDescription = 2,
        Normal = NoDescription,
        ConsultantOrder = ShortDescription,
        EndConsumerOrder = LongDescription
    }

    /// <summary>
    /// Values are set explicitly, so declaration order does not matter: Offer is 1 even though it
    /// is listed after Order (2). XmlEnum makes XmlSerializer write and read the given one-letter
    /// names instead of member names. Unkown has no XmlEnum, so it is written as "Unkown".
    /// </summary>
    public enum NOrderType
    {
        Unkown = 0,
        [System.Xml.Serialization.XmlEnum(Name="B")]Order = 2,
        [System.Xml.Serialization.XmlEnum(Name = "A")]Offer = 1,
        [System.Xml.Serialization.XmlEnum(Name = "U")]Rearrangement = 3
    }

    /// <summary>
    /// Values rise in declaration order from 5 to 40, so numeric comparisons such as state &gt;=
    /// Picked follow that order.
    /// </summary>
    public enum NPickListPosState
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(Torlenex.JTLWawi.Properties.Resources),Name="NPickListPosState_Pending_Name",Description="NPickListPosState_Pending_Description")] 
        Pending         =  5, // Offen
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPickListPosState_Created_Name", Description = "NPickListPosState_Created_Description")]
        Created         = 10, // Erstellt
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPickListPosState_InProgress_Name", Description = "NPickListPosState_InProgress_Description")]
        Picked          = 20, // Kommissioniert
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPickListPosState_InBox_Name", Description = "NPickListPosState_InBox_Description")]
        InBox           = 30, // Eingepackt
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPickListPosState_Complete_Name", Description = "NPickListPosState_Complete_Description")]
        Complete        = 40  // Vollstaendig
    }

    /// <summary>
    /// Uses the same numbers as NPickListPosState, plus InProgress at 11 between Created and
    /// Picked. A cast from one enum to the other keeps the number, and 11 has no name in
    /// NPickListPosState.
    /// </summary>
    public enum NPickListState
    {
        [System.ComponentModel.DataAnnotations.Display(Name="NPickListState_Pending_Name",ResourceType=typeof(Torlenex.JTLWawi.Properties.Resources),Description="NPickListState_Pending_Description")]
        Pending          =  5, // Offen
        [System.ComponentModel.DataAnnotations.Display(Name = "NPickListState_Created_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Description = "NPickListState_Created_Description")]
        Created          = 10, // Erstellt
        [System.ComponentModel.DataAnnotations.Display(Name = "NPickListState_InProgress_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Description = "NPickListState_InProgress_Description")]
        InProgress       = 11, // In Bearbeitung
        [System.ComponentModel.DataAnnotations.Display(Name = "NPickListState_Picked_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Description = "NPickListState_Picked_Description")]
        Picked           = 20, // Kommissioniert
        [System.ComponentModel.DataAnnotations.Display(Name = "NPickListState_InBox_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Description = "NPickListState_InBox_Description")]
        InBox            = 30, // Eingepackt
        [System.ComponentModel.DataAnnotations.Display(Name = "NPickListState_Complete_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Description = "NPickListState_Complete_Description")]
        Complete         = 40  // Fertig
    }

    /// <summary>
    /// Numbered 1 to 9 with no member for 0, so default(NPlattformTyp) is an unnamed value.
    /// </summary>
    public enum NPlattformTyp
    {
        Wawi              = 1,
        Shop              = 2,
        Xml               = 3,
        FulfillmentNetwork= 4,
        EBay              = 5,
        AmazonEu          = 6,
        AmazonInt         = 7,
        External1         = 8,
        External2         = 9
    }

    /// <summary>
    /// Byte-based, 0 to 14, and each of these fifteen members has a Display name key in
    /// Properties.Resources.
    /// </summary>
    public enum NPosType : byte
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_FreePosition")]
        FreePosition = 0,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_ArticlePosition")]
        ArticlePosition = 1,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_ShipmentPosition")]
        ShipmentPosition = 2,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_CouponPosition")]
        CouponPosition = 3,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_VoucherPosition")]
        VoucherPosition = 4,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_PaymentPosition")]
        PaymentPosition = 5,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_ShipmentSurchargePosition")]
        ShipmentSurchargePosition = 6,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_NewCustomerCouponPosition")]
        NewCustomerCouponPosition = 7,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_CODCharge")]
        CODCharge = 8,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_ShipmentArticleBasedPosition")]
        ShipmentArticleBasedPosition = 9,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_PackagingPosition_")]
        PackagingPosition = 10,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_FreGiftPosition")]
        FreeGiftPosition = 11,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_TrustedShop")]
        TrustedShop = 12,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_InterestPremiumPosition_")]
        InterestPremiumPosition = 13,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NPosType_ProcessingFeePosition")]
        ProcessingFeePosition = 14,

        // Other names the order code uses for the same types.
        Position = FreePosition,
        Product = ArticlePosition,
        Shipment = ShipmentPosition,
        /// <summary>
        /// Shipment and Versand both equal ShipmentPosition (2), so all three compare equal and
        /// parsing "Versand" gives 2. Like Position and Product, these aliases carry no Display
        /// attribute.
        /// </summary>
        Versand = ShipmentPosition
    }

    /// <summary>
    /// Delete, at 2, is the only named value. Neither 0, which is the default of any NQueueAction
    /// field, nor 1 has a name.
    /// </summary>
    public enum NQueueAction : byte
    {
        Delete = 2
    }

    /// <summary>
    /// Byte-based; Portrait is 0 and therefore the default, and Landscape is 1.
    /// </summary>
    public enum NShipmentOrientation : byte
    {
        Portrait = 0,
        Landscape = 1
    }

    /// <summary>
    /// Seven scaling modes numbered 0 to 6. None is 4, not 0, so the default value is
    /// FitToPrinterMargins.
    /// </summary>
    public enum NShipmentPageScaling : byte
    {
        FitToPrinterMargins = 0,
        FitToPrinterMarginsProportional = 1,
        MultiplePagesPerSheet = 2,
        MultiplePagesPerSheetProportional = 3,
        None = 4,
        ReduceToPrinterMargins = 5,
        ReduceToPrinterMarginsProportional = 6
    }

    /// <summary>
    /// Byte-based; only Wawi, Connector and External carry Display attributes. Because 2 and 4 to 7
    /// are declared as NotInUse members, Enum.IsDefined is true for every value from 0 to 7.
    /// </summary>
    public enum NShopType : byte
    {
        /// <summary>
        /// Shoptype is unknown
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "ShopType_Wawi_Name", Description = "ShopType_Wawi_Description")]
        Wawi = 0,

        /// <summary>
        /// An connected Connector
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "ShopType_Connector_Name", Description = "ShopType_Connector_Description")]
        Connector = 1,

        /// <summary>
        /// An broken Xml-Shop Type, please ignore it.
        /// </summary>
        NotInUse2 = 2,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "ShopType_External_Name", Description = "ShopType_External_Description")]
        External = 3,

        NotInUse4 = 4,

        NotInUse5 = 5,

        NotInUse6 = 6,

        NotInUse7 = 7

    }

    /// <summary>
    /// Byte-based, 0 to 3; each member has resource keys for both its Name and its Description.
    /// </summary>
    public enum NStockOverviewArticleTyp : byte
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(Properties.Resources),Name="NStockOverviewArticleTyp_RegularArticle_Name",
         Description="NStockOverviewArticleTyp_RegularArticle_Description")]
        RegularArticle = 0,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "NStockOverviewArticleTyp_BomArticle_Name",
         Description = "NStockOverviewArticleTyp_BomArticle_Description")]
        BomArticle = 1,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "NStockOverviewArticleTyp_VariationCombinationFatherArticle_Name",
         Description = "NStockOverviewArticleTyp_VariationCombinationFatherArticle_Description")]
        VariationCombinationFatherArticle = 2,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "NStockOverviewArticleTyp_StockInVariations_name",
         Description = "NStockOverviewArticleTyp_StockInVariations_Description")]
        StockInVariations = 3
    }

    /// <summary>
    /// Values are 10, 20, 25 and 30. The Display names are literal German text, returned as they
    /// stand because no ResourceType is set. No member is 0, so the default value is unnamed.
    /// </summary>
    public enum NStorageEquipmentState
    {
        [System.ComponentModel.DataAnnotations.Display(Name="Leer")]
        Empty = 10,
        [System.ComponentModel.DataAnnotations.Display(Name = "Es wurde eine Bestellung dem Lhm zugewiesen")]
        OrderAssigned = 20,
        [System.ComponentModel.DataAnnotations.Display(Name = "Nicht alle Artikel sind in dem Lhm")]
        OrderNotComplete = 25,
        [System.ComponentModel.DataAnnotations.Display(Name = "Für die Lhm wurde eine Rechnung gedruckt")]
        Printed = 30
    }

    /// <summary>
    /// The enum is int-based, which allows Alle to be -1. Members are not declared in numeric
    /// order. Sorted by value they run Alle -1, Offen 0, Freigegeben 5, InBearbeitung 20,
    /// TeilGeliefert 30, Overdue 50, Preisanfrage 100, Abgeschlossen 500, DropShippingOffen 600,
    /// DropShippingSend 650 and DropShippingFinished 700. Enum.GetValues sorts by unsigned
    /// magnitude, however, so Alle (-1) comes last there.
    /// </summary>
    public enum NSupplierOrderState
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "NSupplierOrderState_Alle_Name", ResourceType = typeof(Properties.Resources), Description = "NSupplierOrderState_Alle_Description")]
        Alle = -1,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_TeilGeliefert_Name",Description="LieferantenBestellungStatus_TeilGeliefert_Description")]
        TeilGeliefert = 30,        

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_InBearbeitung_Name",Description="LieferantenBestellungStatus_InBearbeitung_Description")]
        InBearbeitung = 20,        

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_Abgeschlossen_Name",Description="LieferantenBestellungStatus_Abgeschlossen_Description")]
        Abgeschlossen = 500,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_DropShippingSend_Name",Description="LieferantenBestellungStatus_DropShippingSend_Description")]
        DropShippingSend = 650,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_Offen_Name",Description="LieferantenBestellungStatus_Offen_Description")]
        Offen = 0,

        /// <summary>
        /// This Display has no ResourceType, so its Name is the shown text itself rather than a
        /// resource key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Überfällig")]
        Overdue = 50,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_Freigegeben_Name",Description="LieferantenBestellungStatus_Freigegeben_Description")]
        Freigegeben = 5,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_DropShippingFinished_Name",Description="LieferantenBestellungStatus_DropShippingFinished_Description")]
        DropShippingFinished = 700,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_DropShippingOffen_Name",Description="LieferantenBestellungStatus_DropShippingOffen_Description")]
        DropShippingOffen = 600,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "LieferantenBestellungStatus_Preisanfrage_Name",Description="LieferantenBestellungStatus_Preisanfrage_Description")]
        Preisanfrage = 100,

        /// <summary>
        /// OrderSendToLieferant equals InBearbeitung (20). OrderDelivered and SupplierOrderClosed
        /// both equal Abgeschlossen (500), so a status of 500 matches all three names.
        /// </summary>
        OrderSendToLieferant = InBearbeitung,
        OrderDelivered = Abgeschlossen,
        SupplierOrderClosed = Abgeschlossen
        
    }

    /// <summary>
    /// Numbers are 0, 1, 2, 6, 10 and 11, leaving gaps. The Display names are literal German text
    /// with no resource lookup.
    /// </summary>
    public enum NSupplierPosType
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Freiposition")]
        FreePosition = 0,

        [System.ComponentModel.DataAnnotations.Display(Name = "Artikel Position")]
        Article = 1,

        [System.ComponentModel.DataAnnotations.Display(Name = "Versandposition")]
        ShippingPosition = 2,

        [System.ComponentModel.DataAnnotations.Display(Name = "Versandzuschlag")]
        ShippingSurcharge = 6,

        [System.ComponentModel.DataAnnotations.Display(Name = "Rabatt")]
        Discount = 10,

        [System.ComponentModel.DataAnnotations.Display(Name = "Mindermengenzuschlag")]
        SurchargeForSmallQuantities = 11
    }

    /// <summary>
    /// Six tax class codes numbered 0 to 5 in declaration order, each with resource-backed Name and
    /// Description keys. NoTyping is 0 and therefore the default.
    /// </summary>
    public enum NTaxClassType
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(Torlenex.JTLWawi.Properties.Resources),Name="NTaxClassType_NoTyping_Name",Description = "NTaxClassType_NoTyping_Description")]
        NoTyping = 0,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NTaxClassType_SuperReducedRate_Name", Description = "NTaxClassType_SuperReducedRate_Description")]
        SuperReducedRate = 1,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NTaxClassType_ReducedRateLow_Name", Description = "NTaxClassType_ReducedRateLow_Description")]
        ReducedRateLow = 2,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NTaxClassType_ReducedRate_Name", Description = "NTaxClassType_ReducedRate_Description")]
        ReducedRate = 3,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NTaxClassType_NormalRate_Name", Description = "NTaxClassType_NormalRate_Description")]
        NormalRate = 4,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources), Name = "NTaxClassType_BetweenRate_Name", Description = "NTaxClassType_BetweenRate_Description")]
        BetweenRate = 5
    }

    /// <summary>
    /// Gross is 0 and therefore the default; Net is 1. Both Display names are resource keys.
    /// </summary>
    public enum NTaxType
    {
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(Properties.Resources),Name="NTaxType_Gross_")]
        Gross = 0,
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "NTaxType_Net")]
        Net = 1
    }

    /// <remarks>
    /// Nutzt das gleiche Set wie JTL, sollte NUStFrei : byte sein
    /// </remarks>
    public enum NUStFrei : byte
    {
        /// <summary>
        /// Byte-based codes 0, 10, 15 and 20. FreiReverseCharge is 15 even though it is declared
        /// last, so sorting by value places it between FreiIGL and FreiAusserhalbEU.
        /// </summary>
        Ohne                = 0,
        // 0 = Es wird die Mehrwertsteuer abgezogen.
        FreiIGL             = 10,
        // 10 = Rechnung nach Innergemeinschaftlicher Lieferung mit Umsatzsteuer-ID (Ergibt auf Rechnungs-PDF Vermerk: "Steuerfreie Lieferung nach EU-Ausland mit Umsatzsteuer-ID").
        FreiAusserhalbEU    = 20,
        // 20 = Steuerfreie Lieferung ausserhalb der EU 
        FreiReverseCharge   = 15
    }

    /// <summary>
    /// Active is 0 and therefore the default; Locked, LockedStocktake and Inactive follow as 1 to
    /// 3.
    /// </summary>
    public enum NWmsPlaceState
    {
        Active = 0,
        Locked = 1,
        LockedStocktake = 2,
        Inactive = 3
    }
}
