namespace Torlenex.Projects.JtlWorkflow.Connector.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {}
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlenex.Projects.JtlWorkflow.Connector.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string WorkflowCheckEnabledText {
            get {
                return ResourceManager.GetString("WorkflowCheckEnabledText", resourceCulture);
            }
        }

        internal static string WorkflowCheckTrigger {
            get {
                return ResourceManager.GetString("WorkflowCheckTrigger", resourceCulture);
            }
        }

        internal static string WorkflowConnector_CreditNote_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_CreditNote_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_CreditNote_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_CreditNote_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_CreditNote_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_CreditNote_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Customer_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Customer_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Customer_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Customer_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_DeliverySlip_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_DeliverySlip_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_DeliverySlip_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_DeliverySlip_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_DeliverySlip_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_DeliverySlip_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_DetailsButtonLabel {
            get {
                return ResourceManager.GetString("WorkflowConnector_DetailsButtonLabel", resourceCulture);
            }
        }

        internal static string WorkflowConnector_IncomingInvoice_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_IncomingInvoice_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_InstallButtonLabel {
            get {
                return ResourceManager.GetString("WorkflowConnector_InstallButtonLabel", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Invoice_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Invoice_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Invoice_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Invoice_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Offer_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Offer_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Offer_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Offer_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Offer_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Offer_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_10_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_10_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_4_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_4_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_5_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_5_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_6_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_6_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_7_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_7_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Order_9_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Order_9_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Package_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Package_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Package_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Package_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_PickList_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_PickList_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_PickList_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_PickList_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_PickList_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_PickList_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_PickList_4_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_PickList_4_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Product_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Product_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Product_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Product_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_Product_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_Product_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_RemoveButtonLabel {
            get {
                return ResourceManager.GetString("WorkflowConnector_RemoveButtonLabel", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_0_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_0_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_3_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_3_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_5_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_5_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_SupplierOrder_6_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_SupplierOrder_6_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_WarehouseOutlet_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_WarehouseOutlet_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_WarehouseOutlet_2_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_WarehouseOutlet_2_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_WarehouseReceipt_1_Label {
            get {
                return ResourceManager.GetString("WorkflowConnector_WarehouseReceipt_1_Label", resourceCulture);
            }
        }

        internal static string WorkflowConnector_WorkflowName {
            get {
                return ResourceManager.GetString("WorkflowConnector_WorkflowName", resourceCulture);
            }
        }

        internal static string WorkflowConnectorDescription {
            get {
                return ResourceManager.GetString("WorkflowConnectorDescription", resourceCulture);
            }
        }
    }
}
