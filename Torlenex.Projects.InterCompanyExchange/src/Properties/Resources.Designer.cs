namespace Torlenex.Projects.InterCompanyExchange.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlenex.Projects.InterCompanyExchange.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AddAvailableLocked {
            get {
                return ResourceManager.GetString("AddAvailableLocked", resourceCulture);
            }
        }
        
        public static string AddText {
            get {
                return ResourceManager.GetString("AddText", resourceCulture);
            }
        }

        public static string Automatic {
            get {
                return ResourceManager.GetString("Automatic", resourceCulture);
            }
        }
        
        public static string AutomaticActivateAddToOwnStock {
            get {
                return ResourceManager.GetString("AutomaticActivateAddToOwnStock", resourceCulture);
            }
        }
        
        public static string ChangeText {
            get {
                return ResourceManager.GetString("ChangeText", resourceCulture);
            }
        }
        
        public static string CreateAutomaticCustomer {
            get {
                return ResourceManager.GetString("CreateAutomaticCustomer", resourceCulture);
            }
        }
        
        public static string CreateAutomaticShop {
            get {
                return ResourceManager.GetString("CreateAutomaticShop", resourceCulture);
            }
        }
        
        public static string CreateAutomaticShopTooltip {
            get {
                return ResourceManager.GetString("CreateAutomaticShopTooltip", resourceCulture);
            }
        }
        
        public static string CreateAutomaticSupplier {
            get {
                return ResourceManager.GetString("CreateAutomaticSupplier", resourceCulture);
            }
        }
        
        public static string CustomerAtSupplier {
            get {
                return ResourceManager.GetString("CustomerAtSupplier", resourceCulture);
            }
        }
        
        public static string DefaultShipmentMethod {
            get {
                return ResourceManager.GetString("DefaultShipmentMethod", resourceCulture);
            }
        }
        
        public static string DropshippingShipmentMethod {
            get {
                return ResourceManager.GetString("DropshippingShipmentMethod", resourceCulture);
            }
        }
        
        public static string DropshippingShipmentMethodTooltip {
            get {
                return ResourceManager.GetString("DropshippingShipmentMethodTooltip", resourceCulture);
            }
        }
        
        public static string ExchangeWorkflow {
            get {
                return ResourceManager.GetString("ExchangeWorkflow", resourceCulture);
            }
        }
        
        public static string Ice_AddAvailableLockedCheckBox {
            get {
                return ResourceManager.GetString("Ice_AddAvailableLockedCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_AddAvailableLockedTooltip {
            get {
                return ResourceManager.GetString("Ice_AddAvailableLockedTooltip", resourceCulture);
            }
        }
        
        public static string Ice_BlockDirectInvoiceCreation {
            get {
                return ResourceManager.GetString("Ice_BlockDirectInvoiceCreation", resourceCulture);
            }
        }
        
        public static string Ice_BlockDirectInvoiceCreationTooltip {
            get {
                return ResourceManager.GetString("Ice_BlockDirectInvoiceCreationTooltip", resourceCulture);
            }
        }
        
        public static string Ice_CatalogDataSyncEnabledCheckbox {
            get {
                return ResourceManager.GetString("Ice_CatalogDataSyncEnabledCheckbox", resourceCulture);
            }
        }
        
        public static string Ice_CatalogDataSyncTitle {
            get {
                return ResourceManager.GetString("Ice_CatalogDataSyncTitle", resourceCulture);
            }
        }
        
        public static string Ice_CollectiveInvoiceEnabledCheckbox {
            get {
                return ResourceManager.GetString("Ice_CollectiveInvoiceEnabledCheckbox", resourceCulture);
            }
        }
        
        public static string Ice_CollectiveInvoiceTitle {
            get {
                return ResourceManager.GetString("Ice_CollectiveInvoiceTitle", resourceCulture);
            }
        }
        
        public static string Ice_CustomerAtSupplier {
            get {
                return ResourceManager.GetString("Ice_CustomerAtSupplier", resourceCulture);
            }
        }
        
        public static string Ice_CustomerAutoCreated {
            get {
                return ResourceManager.GetString("Ice_CustomerAutoCreated", resourceCulture);
            }
        }
        
        public static string Ice_CustomerNotSelected {
            get {
                return ResourceManager.GetString("Ice_CustomerNotSelected", resourceCulture);
            }
        }
        
        public static string Ice_CustomerNumberTitle {
            get {
                return ResourceManager.GetString("Ice_CustomerNumberTitle", resourceCulture);
            }
        }
        
        public static string Ice_CustomerShipmentMethodTitle {
            get {
                return ResourceManager.GetString("Ice_CustomerShipmentMethodTitle", resourceCulture);
            }
        }
        
        public static string Ice_CustomerShipmentMethodTtooltip {
            get {
                return ResourceManager.GetString("Ice_CustomerShipmentMethodTtooltip", resourceCulture);
            }
        }
        
        public static string Ice_CustomerTenantTabTitle {
            get {
                return ResourceManager.GetString("Ice_CustomerTenantTabTitle", resourceCulture);
            }
        }
        
        public static string Ice_DivisebleStateTitle {
            get {
                return ResourceManager.GetString("Ice_DivisebleStateTitle", resourceCulture);
            }
        }

        public static string Ice_DivisebleStateTooltip {
            get {
                return ResourceManager.GetString("Ice_DivisebleStateTooltip", resourceCulture);
            }
        }

        public static string Ice_DivisibleState_Ceil_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Ceil_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Ceil_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Ceil_Name", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Fail_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Fail_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Fail_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Fail_Name", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Floor_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Floor_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Floor_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Floor_Name", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Ignore_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Ignore_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Ignore_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Ignore_Name", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Round_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Round_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_Round_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_Round_Name", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_SyncDivisible_Description {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_SyncDivisible_Description", resourceCulture);
            }
        }
        
        public static string Ice_DivisibleState_SyncDivisible_Name {
            get {
                return ResourceManager.GetString("Ice_DivisibleState_SyncDivisible_Name", resourceCulture);
            }
        }
        
        public static string Ice_GeneralSettingsViewModelTitle {
            get {
                return ResourceManager.GetString("Ice_GeneralSettingsViewModelTitle", resourceCulture);
            }
        }
        
        public static string Ice_IsBlockDirectInvoiceCreation {
            get {
                return ResourceManager.GetString("Ice_IsBlockDirectInvoiceCreation", resourceCulture);
            }
        }
        
        public static string Ice_IsSteuerlicheOrganschaft {
            get {
                return ResourceManager.GetString("Ice_IsSteuerlicheOrganschaft", resourceCulture);
            }
        }
        
        public static string Ice_Licence_Error {
            get {
                return ResourceManager.GetString("Ice_Licence_Error", resourceCulture);
            }
        }
        
        public static string Ice_OrderExchangerEnabledCheckbox {
            get {
                return ResourceManager.GetString("Ice_OrderExchangerEnabledCheckbox", resourceCulture);
            }
        }
        
        public static string Ice_OrderExchangerTitle {
            get {
                return ResourceManager.GetString("Ice_OrderExchangerTitle", resourceCulture);
            }
        }
        
        public static string Ice_PriceSyncEnabledCheckbox {
            get {
                return ResourceManager.GetString("Ice_PriceSyncEnabledCheckbox", resourceCulture);
            }
        }
        
        public static string Ice_PriceSyncTitle {
            get {
                return ResourceManager.GetString("Ice_PriceSyncTitle", resourceCulture);
            }
        }
        
        public static string Ice_RelationshipsDescription {
            get {
                return ResourceManager.GetString("Ice_RelationshipsDescription", resourceCulture);
            }
        }
        
        public static string Ice_RelationshipsTitle {
            get {
                return ResourceManager.GetString("Ice_RelationshipsTitle", resourceCulture);
            }
        }
        
        public static string Ice_RelationshipTenantsDescription {
            get {
                return ResourceManager.GetString("Ice_RelationshipTenantsDescription", resourceCulture);
            }
        }
        
        public static string Ice_RelationshipTenantsTitle {
            get {
                return ResourceManager.GetString("Ice_RelationshipTenantsTitle", resourceCulture);
            }
        }
        
        public static string Ice_ResetButtonText {
            get {
                return ResourceManager.GetString("Ice_ResetButtonText", resourceCulture);
            }
        }
        
        public static string Ice_RespectIncomingStockCheckBox {
            get {
                return ResourceManager.GetString("Ice_RespectIncomingStockCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_RespectIncomingStockTooltip {
            get {
                return ResourceManager.GetString("Ice_RespectIncomingStockTooltip", resourceCulture);
            }
        }
        
        public static string Ice_SearchButtonText {
            get {
                return ResourceManager.GetString("Ice_SearchButtonText", resourceCulture);
            }
        }
        
        public static string Ice_ShipmentModeExchange {
            get {
                return ResourceManager.GetString("Ice_ShipmentModeExchange", resourceCulture);
            }
        }
        
        public static string Ice_ShopBySupplierLabel {
            get {
                return ResourceManager.GetString("Ice_ShopBySupplierLabel", resourceCulture);
            }
        }
        
        public static string Ice_SteuerlicheOrganschaft {
            get {
                return ResourceManager.GetString("Ice_SteuerlicheOrganschaft", resourceCulture);
            }
        }
        
        public static string Ice_SteuerlicheOrganschaftTooltip {
            get {
                return ResourceManager.GetString("Ice_SteuerlicheOrganschaftTooltip", resourceCulture);
            }
        }
        
        public static string Ice_StockExchangeTitle {
            get {
                return ResourceManager.GetString("Ice_StockExchangeTitle", resourceCulture);
            }
        }
        
        public static string Ice_StockSyncEnabledCheckbox {
            get {
                return ResourceManager.GetString("Ice_StockSyncEnabledCheckbox", resourceCulture);
            }
        }
        
        public static string Ice_SupplierAtCustomerlabel {
            get {
                return ResourceManager.GetString("Ice_SupplierAtCustomerlabel", resourceCulture);
            }
        }
        
        public static string Ice_SupplierAutoCreated {
            get {
                return ResourceManager.GetString("Ice_SupplierAutoCreated", resourceCulture);
            }
        }
        
        public static string Ice_SupplierNotSelected {
            get {
                return ResourceManager.GetString("Ice_SupplierNotSelected", resourceCulture);
            }
        }
        
        public static string Ice_SupplierNumberTitle {
            get {
                return ResourceManager.GetString("Ice_SupplierNumberTitle", resourceCulture);
            }
        }
        
        public static string Ice_SupplierTenantTabTitle {
            get {
                return ResourceManager.GetString("Ice_SupplierTenantTabTitle", resourceCulture);
            }
        }
        
        public static string Ice_SyncInvoicesCheckBox {
            get {
                return ResourceManager.GetString("Ice_SyncInvoicesCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_SyncInvoicesToolTip {
            get {
                return ResourceManager.GetString("Ice_SyncInvoicesToolTip", resourceCulture);
            }
        }
        
        public static string Ice_TenantCustomerLabel {
            get {
                return ResourceManager.GetString("Ice_TenantCustomerLabel", resourceCulture);
            }
        }
        
        public static string Ice_TenantExchangeEnabledText {
            get {
                return ResourceManager.GetString("Ice_TenantExchangeEnabledText", resourceCulture);
            }
        }
        
        public static string Ice_TenantSupplierLabel {
            get {
                return ResourceManager.GetString("Ice_TenantSupplierLabel", resourceCulture);
            }
        }
        
        public static string Ice_UpdateStockOnlyIfChangedCheckBox {
            get {
                return ResourceManager.GetString("Ice_UpdateStockOnlyIfChangedCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_UpdateStockOnlyIfChangedTooltip {
            get {
                return ResourceManager.GetString("Ice_UpdateStockOnlyIfChangedTooltip", resourceCulture);
            }
        }
        
        public static string Ice_UseOnlyOwnStockCheckBox {
            get {
                return ResourceManager.GetString("Ice_UseOnlyOwnStockCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_UseOnlyOwnStockTooltip {
            get {
                return ResourceManager.GetString("Ice_UseOnlyOwnStockTooltip", resourceCulture);
            }
        }
        
        public static string Ice_UseRealStockCheckBox {
            get {
                return ResourceManager.GetString("Ice_UseRealStockCheckBox", resourceCulture);
            }
        }
        
        public static string Ice_UseRealStockTooltip {
            get {
                return ResourceManager.GetString("Ice_UseRealStockTooltip", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneralSettingsViewModel_CollectiveInvoiceEnabledText {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneralSettingsViewModel_CollectiveInvoiceEnabledText", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneralSettingsViewModel_Description {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneralSettingsViewModel_Description", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneralSettingsViewModel_OrderExchangeEnabledText {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneralSettingsViewModel_OrderExchangeEnabledText", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneralSettingsViewModel_StockSyncEnabledText {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneralSettingsViewModel_StockSyncEnabledText", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneraltSettingsViewModel_ArticleDataSyncEnabledText {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneraltSettingsViewModel_ArticleDataSyncEnabledText", resourceCulture);
            }
        }
        
        public static string Ice_WelnefenGeneraltSettingsViewModel_PriceSyncEnabledText {
            get {
                return ResourceManager.GetString("Ice_WelnefenGeneraltSettingsViewModel_PriceSyncEnabledText", resourceCulture);
            }
        }

        public static string IcePleaseSelectPaymentMethod {
            get {
                return ResourceManager.GetString("IcePleaseSelectPaymentMethod", resourceCulture);
            }
        }

        public static string IcePleaseSelectShipmentMethod {
            get {
                return ResourceManager.GetString("IcePleaseSelectShipmentMethod", resourceCulture);
            }
        }

        public static string IcePleaseSelectShop {
            get {
                return ResourceManager.GetString("IcePleaseSelectShop", resourceCulture);
            }
        }

        public static string IcePleaseSelectTenant {
            get {
                return ResourceManager.GetString("IcePleaseSelectTenant", resourceCulture);
            }
        }

        public static string IceUpdate {
            get {
                return ResourceManager.GetString("IceUpdate", resourceCulture);
            }
        }

        public static string IntervalTitle {
            get {
                return ResourceManager.GetString("IntervalTitle", resourceCulture);
            }
        }
        
        public static string OrderDiscount {
            get {
                return ResourceManager.GetString("OrderDiscount", resourceCulture);
            }
        }
        
        public static string OrderDiscountTooltip {
            get {
                return ResourceManager.GetString("OrderDiscountTooltip", resourceCulture);
            }
        }
        
        public static string PaymentMethod {
            get {
                return ResourceManager.GetString("PaymentMethod", resourceCulture);
            }
        }
        
        public static string PaymentMethodTooltip {
            get {
                return ResourceManager.GetString("PaymentMethodTooltip", resourceCulture);
            }
        }
        
        public static string ProcessingExecuted {
            get {
                return ResourceManager.GetString("ProcessingExecuted", resourceCulture);
            }
        }
        
        public static string RemoveText {
            get {
                return ResourceManager.GetString("RemoveText", resourceCulture);
            }
        }
        
        public static string RespectIncomingStock {
            get {
                return ResourceManager.GetString("RespectIncomingStock", resourceCulture);
            }
        }
        
        public static string ShipmentMethodTooltip {
            get {
                return ResourceManager.GetString("ShipmentMethodTooltip", resourceCulture);
            }
        }
        
        public static string ShopBySupplier {
            get {
                return ResourceManager.GetString("ShopBySupplier", resourceCulture);
            }
        }
        
        public static string ShopBySupplierTooltip {
            get {
                return ResourceManager.GetString("ShopBySupplierTooltip", resourceCulture);
            }
        }
        
        public static string SupplierAtCustomer {
            get {
                return ResourceManager.GetString("SupplierAtCustomer", resourceCulture);
            }
        }
        
        public static string TenantCustomer {
            get {
                return ResourceManager.GetString("TenantCustomer", resourceCulture);
            }
        }
        
        public static string TenantSupplier {
            get {
                return ResourceManager.GetString("TenantSupplier", resourceCulture);
            }
        }
        
        public static string TenantSyncRelationship {
            get {
                return ResourceManager.GetString("TenantSyncRelationship", resourceCulture);
            }
        }
        
        public static string TimeForPayment {
            get {
                return ResourceManager.GetString("TimeForPayment", resourceCulture);
            }
        }
        
        public static string TimeForPaymentTooltip {
            get {
                return ResourceManager.GetString("TimeForPaymentTooltip", resourceCulture);
            }
        }
        
        public static string UseOnlyOwnStock {
            get {
                return ResourceManager.GetString("UseOnlyOwnStock", resourceCulture);
            }
        }
        
        public static string UseOnlyOwnStockContent {
            get {
                return ResourceManager.GetString("UseOnlyOwnStockContent", resourceCulture);
            }
        }
        
        public static string UseOnlyOwnStockTooltip {
            get {
                return ResourceManager.GetString("UseOnlyOwnStockTooltip", resourceCulture);
            }
        }

        public static string UseWorkflows {
            get {
                return ResourceManager.GetString("UseWorkflows", resourceCulture);
            }
        }
        
        public static string UseWorkflowsTooltip {
            get {
                return ResourceManager.GetString("UseWorkflowsTooltip", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon VIce {
            get {
                object obj = ResourceManager.GetObject("VIce", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap VICE_128 {
            get {
                object obj = ResourceManager.GetObject("VICE_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap VICE_256 {
            get {
                object obj = ResourceManager.GetObject("VICE_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap VICE_32 {
            get {
                object obj = ResourceManager.GetObject("VICE_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap VICE_64 {
            get {
                object obj = ResourceManager.GetObject("VICE_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Vice_UseSupplierOrderWorkflowsTitle {
            get {
                return ResourceManager.GetString("Vice_UseSupplierOrderWorkflowsTitle", resourceCulture);
            }
        }
        
        public static string Vice_UseSupplierOrderWorkflowsTooltip {
            get {
                return ResourceManager.GetString("Vice_UseSupplierOrderWorkflowsTooltip", resourceCulture);
            }
        }
        
        public static string WelnefenOrderExchangeJobAddIn_Execute_ErrorAtStart {
            get {
                return ResourceManager.GetString("WelnefenOrderExchangeJobAddIn_Execute_ErrorAtStart", resourceCulture);
            }
        }
        
        public static string WelnefenOrderExchangeJobAddIn_ProcessRelationship_ErrorInOrderCreate {
            get {
                return ResourceManager.GetString("WelnefenOrderExchangeJobAddIn_ProcessRelationship_ErrorInOrderCreate", resourceCulture);
            }
        }
        
        public static string WelnefenTenantRelationshipSettingsViewModel_CreateCustomerFromCompany_Fehler_beim_Ermitteln_des_ISO_Codes {
            get {
                return ResourceManager.GetString("WelnefenTenantRelationshipSettingsViewModel_CreateCustomerFromCompany_Fehler_beim_Ermitteln_des_ISO" +
                        "_Codes", resourceCulture);
            }
        }
        
        public static string WelnefenTenantRelationshipSettingsViewModel_Save_Fehler_beim_Speichern_der_Beziehungen {
            get {
                return ResourceManager.GetString("WelnefenTenantRelationshipSettingsViewModel_Save_Fehler_beim_Speichern_der_Beziehungen", resourceCulture);
            }
        }
        
        public static string WaitOnProcess {
            get {
                return ResourceManager.GetString("WaitOnProcess", resourceCulture);
            }
        }
    }
}
