// Settings of the NetStock plug-in (the plainest working form of the designer class the code reads:
// one user-scoped ApplicationSettingsBase property per setting that Settings.Default is read or written under).
namespace Torlenex.Projects.NetStock.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Configuration.SettingsProvider(typeof(global::Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool Enabled
        {
            get { return ((bool)(this["Enabled"])); }
            set { this["Enabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ExportEnabled
        {
            get { return ((bool)(this["ExportEnabled"])); }
            set { this["ExportEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ImportEnabled
        {
            get { return ((bool)(this["ImportEnabled"])); }
            set { this["ImportEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"c:\netstock")]
        public string NetStockDirectory
        {
            get { return ((string)(this["NetStockDirectory"])); }
            set { this["NetStockDirectory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string NetStockPrefix
        {
            get { return ((string)(this["NetStockPrefix"])); }
            set { this["NetStockPrefix"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool NextIncludeHistoryExport
        {
            get { return ((bool)(this["NextIncludeHistoryExport"])); }
            set { this["NextIncludeHistoryExport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool WorkParallel
        {
            get { return ((bool)(this["WorkParallel"])); }
            set { this["WorkParallel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool UploadAfterExport
        {
            get { return ((bool)(this["UploadAfterExport"])); }
            set { this["UploadAfterExport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool EnableGetFiles
        {
            get { return ((bool)(this["EnableGetFiles"])); }
            set { this["EnableGetFiles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool DeleteInboundFilesAfterProcessing
        {
            get { return ((bool)(this["DeleteInboundFilesAfterProcessing"])); }
            set { this["DeleteInboundFilesAfterProcessing"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool Debugging
        {
            get { return ((bool)(this["Debugging"])); }
            set { this["Debugging"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int DefaultUser
        {
            get { return ((int)(this["DefaultUser"])); }
            set { this["DefaultUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ExportScheduler
        {
            get { return ((string)(this["ExportScheduler"])); }
            set { this["ExportScheduler"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ImportScheduler
        {
            get { return ((string)(this["ImportScheduler"])); }
            set { this["ImportScheduler"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ImportResult
        {
            get { return ((bool)(this["ImportResult"])); }
            set { this["ImportResult"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool OnPurchaseList
        {
            get { return ((bool)(this["OnPurchaseList"])); }
            set { this["OnPurchaseList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool OnOpenSupplierOrder
        {
            get { return ((bool)(this["OnOpenSupplierOrder"])); }
            set { this["OnOpenSupplierOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool OnReleasedSupplierOrder
        {
            get { return ((bool)(this["OnReleasedSupplierOrder"])); }
            set { this["OnReleasedSupplierOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool GroupByNetStockOrderId
        {
            get { return ((bool)(this["GroupByNetStockOrderId"])); }
            set { this["GroupByNetStockOrderId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ExcludeRetuns
        {
            get { return ((bool)(this["ExcludeRetuns"])); }
            set { this["ExcludeRetuns"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool OnlyPayed
        {
            get { return ((bool)(this["OnlyPayed"])); }
            set { this["OnlyPayed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool GetStocksForAllArticles
        {
            get { return ((bool)(this["GetStocksForAllArticles"])); }
            set { this["GetStocksForAllArticles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ZeroDeliveryDays
        {
            get { return ((bool)(this["ZeroDeliveryDays"])); }
            set { this["ZeroDeliveryDays"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool UseVersandGewicht
        {
            get { return ((bool)(this["UseVersandGewicht"])); }
            set { this["UseVersandGewicht"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool PoDateFromPosition
        {
            get { return ((bool)(this["PoDateFromPosition"])); }
            set { this["PoDateFromPosition"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool FilterProductionOrders
        {
            get { return ((bool)(this["FilterProductionOrders"])); }
            set { this["FilterProductionOrders"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool PaymentFilterEnabled
        {
            get { return ((bool)(this["PaymentFilterEnabled"])); }
            set { this["PaymentFilterEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string SelectedPaymentMethods
        {
            get { return ((string)(this["SelectedPaymentMethods"])); }
            set { this["SelectedPaymentMethods"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ShipmentFilterEnabled
        {
            get { return ((bool)(this["ShipmentFilterEnabled"])); }
            set { this["ShipmentFilterEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string SelectedShipmentFilter
        {
            get { return ((string)(this["SelectedShipmentFilter"])); }
            set { this["SelectedShipmentFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int SupersessionsAttributeId
        {
            get { return ((int)(this["SupersessionsAttributeId"])); }
            set { this["SupersessionsAttributeId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string SupersessionsEntityField
        {
            get { return ((string)(this["SupersessionsEntityField"])); }
            set { this["SupersessionsEntityField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int EndOfLifeAttributeId
        {
            get { return ((int)(this["EndOfLifeAttributeId"])); }
            set { this["EndOfLifeAttributeId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string EndOfLifeEntityField
        {
            get { return ((string)(this["EndOfLifeEntityField"])); }
            set { this["EndOfLifeEntityField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string WarehouseConfiguration
        {
            get { return ((string)(this["WarehouseConfiguration"])); }
            set { this["WarehouseConfiguration"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool QuareZoPpsBomEnabled
        {
            get { return ((bool)(this["QuareZoPpsBomEnabled"])); }
            set { this["QuareZoPpsBomEnabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string QuareZoPpsBomFields
        {
            get { return ((string)(this["QuareZoPpsBomFields"])); }
            set { this["QuareZoPpsBomFields"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string QuareZoPpsBomArticleDelimiter
        {
            get { return ((string)(this["QuareZoPpsBomArticleDelimiter"])); }
            set { this["QuareZoPpsBomArticleDelimiter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string QuareZoPpsBomQuantityDelimiter
        {
            get { return ((string)(this["QuareZoPpsBomQuantityDelimiter"])); }
            set { this["QuareZoPpsBomQuantityDelimiter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int QuareZoPpsBomRawLocation
        {
            get { return ((int)(this["QuareZoPpsBomRawLocation"])); }
            set { this["QuareZoPpsBomRawLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int QuareZoPpsBomFinishedLocation
        {
            get { return ((int)(this["QuareZoPpsBomFinishedLocation"])); }
            set { this["QuareZoPpsBomFinishedLocation"] = value; }
        }
    }
}
