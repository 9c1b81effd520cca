/*
 * Enumerates the document kinds a form can produce, with explicit int codes. Each Display
 * attribute names two keys, NFormType_<Member>_Name and NFormType_<Member>_Description. Because
 * ResourceType is set, DisplayAttribute resolves both keys as static properties of
 * Properties.Resources. The codes are not contiguous: 6, 24 and 25 are unused, so casting such a
 * stored number gives a value that Enum.IsDefined rejects and that carries no Display metadata.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.ComponentModel.DataAnnotations;
    
    public enum NFormType : int
    {
        /// <summary>
        /// Offer is 0, so default(NFormType) and any zero-initialised field read as Offer rather
        /// than as an unset value.
        /// </summary>
        [Display(Name = "NFormType_Offer_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Offer_Description")] 
        Offer = 0, //Angebot

        /// <summary>
        /// A stored value is matched against these explicit int codes, not against declaration
        /// order. Moving members around keeps their meaning, but changing a number alters what
        /// existing data refers to.
        /// </summary>
        [Display(Name = "NFormType_Order_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Order_Description")] 
        Order = 1, //Auftrag

        [Display(Name = "NFormType_Invoice_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Invoice_Description")]
        Invoice = 2, //Rechnung

        [Display(Name = "NFormType_DeliverySlip_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_DeliverySlip_Description")] //Lieferschein
        DeliverySlip = 3,

        [Display(Name = "NFormType_CreditNote_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_CreditNote_Description")]
        CreditNote = 4, //Gutschrift

        /// <summary>
        /// PriceList is 5 and CustomerDetails below it is 7, so 6 has no name in this enum.
        /// </summary>
        [Display(Name = "NFormType_PriceList_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_PriceList_Description")]
        PriceList = 5, //LISTE_Preisliste

        [Display(Name = "NFormType_CustomerDetails_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_CustomerDetails_Description")]
        CustomerDetails = 7, //KundenDetails

        [Display(Name = "NFormType_CustomerMessage_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_CustomerMessage_Description")]
        CustomerMessage = 8, //Kundenanschreiben

        [Display(Name = "NFormType_Packlist_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Packlist_Description")]
        Packlist = 9, //Packliste

        [Display(Name = "NFormType_InventoryCosting_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_InventoryCosting_Description")]
        InventoryCosting = 10, //Inventurkosten

        [Display(Name = "NFormType_InventoryDifferenceList_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_InventoryDifferenceList_Description")]
        InventoryDifferenceList = 11, //Inventurliste

        [Display(Name = "NFormType_ProductLabel_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_ProductLabel_Description")]
        ProductLabel = 12, //Produktetikett

        [Display(Name = "NFormType_ShipmentLabel_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_ShipmentLabel_Description")]
        ShipmentLabel = 13, //VERSANDETIKETT

        [Display(Name = "NFormType_SupplierMessage_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_SupplierMessage_Description")]
        SupplierMessage = 14, //LIEFERANTENANSCHREIBEN

        [Display(Name = "NFormType_WarehousePackList_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_WarehousePackList_Description")]
        WarehousePackList = 15, //WAWIPAKLISTE

        [Display(Name = "NFormType_DeliveryList_Name", ResourceType=typeof(Properties.Resources), Description="NFormType_DeliveryList_Description")]
        DeliveryList = 16, //ANLIEFERUNG_AVIS

        [Display(Name = "NFormType_AddressLabelCustomer_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_AddressLabelCustomer_Description")]
        AddressLabelCustomer = 17, //KUNDENADRESSETIKETT

        [Display(Name = "NFormType_AddressLabelVendor_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_AddressLabelVendor_Description")]
        AddressLabelVendor = 18, //LIEFERANTENADRESSETIKETT

        [Display(Name = "NFormType_StoragePlaceLabel_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_StoragePlaceLabel_Description")]
        StoragePlaceLabel = 19, //STELLPLATZEIKETTE

        [Display(Name = "NFormType_SupplierOrder_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_SupplierOrder_Description")]
        SupplierOrder = 20, //LIEFERANTENBESTELLUNG

        [Display(Name = "NFormType_SupplierOrderReminder_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_SupplierOrderReminder_Description")]
        SupplierOrderReminder = 21, //LIEFERANTENBESTELLMAHNUNG

        [Display(Name = "NFormType_SupplierPriceRequest_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_SupplierPriceRequest_Description")]
        SupplierPriceRequest = 22, //LIEFERANTENPREISANFRAGE

        [Display(Name = "NFormType_FulfillmentOrder_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_FulfillmentOrder_Description")]
        FulfillmentOrder = 23, //FULFILLMENTAUFTRAG

        /// <summary>
        /// Numbering resumes at 26 after FulfillmentOrder's 23, so 24 and 25 map to no member.
        /// </summary>
        [Display(Name = "NFormType_Picklist_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Picklist_Description")]
        Picklist = 26, //PICKLISTE

        [Display(Name = "NFormType_StorageList_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_StorageList_Description")]
        StorageList = 27, //Lagerliste

        /// <summary>
        /// Every member follows the NFormType_&lt;Member&gt;_Name and _Description key pattern, so
        /// a new member needs both entries in Properties.Resources. If an entry is missing, the
        /// Display lookup cannot resolve it at runtime.
        /// </summary>
        [Display(Name = "NFormType_WmsInventoryList_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_WmsInventoryList_Description")]
        WmsInventoryList = 28,
        
        /// <summary>
        /// PaymentIncomming is spelled this way in both the member and its resource keys, so
        /// renaming one without the other breaks the lookup. Renaming the member also changes the
        /// text that ToString and Enum.Parse use.
        /// </summary>
        [Display(Name = "NFormType_PaymentIncomming_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_PaymentIncomming_Description")]
        PaymentIncomming = 29,

        [Display(Name = "NFormType_ShippingNotification_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_ShippingNotification_Description")]
        ShippingNotification = 30,

        [Display(Name = "NFormType_Dunning_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Dunning_Description")]
        Dunning = 31,

        [Display(Name = "NFormType_Returns_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_Returns_Description")]
        Returns = 32,

        /// <summary>
        /// ReturnsLabel is the highest code at 33. A new member needs a number no member uses, so
        /// that stored values keep their meaning.
        /// </summary>
        [Display(Name = "NFormType_ReturnsLabel_Name", ResourceType=typeof(Properties.Resources), Description = "NFormType_ReturnsLabel_Description")]
        ReturnsLabel = 33
    }
}
