namespace Torlenex.Projects.InterCompanyExchange.Properties
{
    using System;
    using System.Configuration;

    [SettingsProvider(typeof(Torlenex.Core.SettingsProvider.QuareZoDatabaseSettingsProvider))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return Settings.defaultInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:05:00")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public System.TimeSpan StockSyncInterval
        {
            get
            {
                return ((System.TimeSpan)(this["StockSyncInterval"]));
            }
            set
            {
                this["StockSyncInterval"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool StockSyncEnabled
        {
            get
            {
                return ((bool)(this["StockSyncEnabled"]));
            }
            set
            {
                this["StockSyncEnabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [SettingsManageability(SettingsManageability.Roaming)]
        public System.DateTime StockSyncLastRun
        {
            get
            {
                return ((System.DateTime)(this["StockSyncLastRun"]));
            }
            set
            {
                this["StockSyncLastRun"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [SettingsManageability(SettingsManageability.Roaming)]
        public System.DateTime OrderExchangeLastRun
        {
            get
            {
                return ((System.DateTime)(this["OrderExchangeLastRun"]));
            }
            set
            {
                this["OrderExchangeLastRun"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool OrderExchangeEnabled
        {
            get
            {
                return ((bool)(this["OrderExchangeEnabled"]));
            }
            set
            {
                this["OrderExchangeEnabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:05:00")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public System.TimeSpan OrderExchangeInterval
        {
            get
            {
                return ((System.TimeSpan)(this["OrderExchangeInterval"]));
            }
            set
            {
                this["OrderExchangeInterval"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool Enabled
        {
            get
            {
                return ((bool)(this["Enabled"]));
            }
            set
            {
                this["Enabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowWaitOnRelationshipLoad
        {
            get
            {
                return ((bool)(this["ShowWaitOnRelationshipLoad"]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CatalogDataSyncEnabled
        {
            get
            {
                return ((bool)(this["CatalogDataSyncEnabled"]));
            }
            set
            {
                this["CatalogDataSyncEnabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01:00:00")]
        public System.TimeSpan CatalogDataSyncInterval
        {
            get
            {
                return ((System.TimeSpan)(this["CatalogDataSyncInterval"]));
            }
            set
            {
                this["CatalogDataSyncInterval"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OrderExchangeWorkflowBased
        {
            get
            {
                return ((bool)(this["OrderExchangeWorkflowBased"]));
            }
            set
            {
                this["OrderExchangeWorkflowBased"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RepeatableRead")]
        public System.Data.IsolationLevel DbIsolationLevel
        {
            get
            {
                return ((System.Data.IsolationLevel)(this["DbIsolationLevel"]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseInvoiceAdressFromTargetCustomer
        {
            get
            {
                return ((bool)(this["UseInvoiceAdressFromTargetCustomer"]));
            }
            set
            {
                this["UseInvoiceAdressFromTargetCustomer"] = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WorkingSetSize
        {
            get
            {
                return ((int)(this["WorkingSetSize"]));
            }
            set
            {
                this["WorkingSetSize"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutomaticActivateAddToOwnStock
        {
            get
            {
                return ((bool)(this["AutomaticActivateAddToOwnStock"]));
            }
            set
            {
                this["AutomaticActivateAddToOwnStock"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PriceSyncEnabled
        {
            get
            {
                return ((bool)(this["PriceSyncEnabled"]));
            }
            set
            {
                this["PriceSyncEnabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01:00:00")]
        public System.TimeSpan PriceSyncInterval
        {
            get
            {
                return ((System.TimeSpan)(this["PriceSyncInterval"]));
            }
            set
            {
                this["PriceSyncInterval"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RespectIncomingStock
        {
            get
            {
                return ((bool)(this["RespectIncomingStock"]));
            }
            set
            {
                this["RespectIncomingStock"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddAvailableLocked
        {
            get
            {
                return ((bool)(this["AddAvailableLocked"]));
            }
            set
            {
                this["AddAvailableLocked"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CollectiveInvoiceEnabled
        {
            get
            {
                return ((bool)(this["CollectiveInvoiceEnabled"]));
            }
            set
            {
                this["CollectiveInvoiceEnabled"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateStockOnlyIfChanged
        {
            get
            {
                return ((bool)(this["UpdateStockOnlyIfChanged"]));
            }
            set
            {
                this["UpdateStockOnlyIfChanged"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShopSyncApi
        {
            get
            {
                return ((bool)(this["ShopSyncApi"]));
            }
            set
            {
                this["ShopSyncApi"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/includes/plugins/vm_api/api/article/{article_id}/stock")]
        public string ApiURL
        {
            get
            {
                return ((string)(this["ApiURL"]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseShopCredentials
        {
            get
            {
                return ((bool)(this["UseShopCredentials"]));
            }
            set
            {
                this["UseShopCredentials"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<API_USER>")]
        public string ApiUser
        {
            get
            {
                return ((string)(this["ApiUser"]));
            }
            set
            {
                this["ApiUser"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<API_PASSWORD>")]
        public string ApiPass
        {
            get
            {
                return ((string)(this["ApiPass"]));
            }
            set
            {
                this["ApiPass"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExecuteWorkflows
        {
            get
            {
                return ((bool)(this["ExecuteWorkflows"]));
            }
            set
            {
                this["ExecuteWorkflows"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01:00:00")]
        public System.TimeSpan CollectiveInvoiceInterval
        {
            get
            {
                return ((System.TimeSpan)(this["CollectiveInvoiceInterval"]));
            }
            set
            {
                this["CollectiveInvoiceInterval"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExecuteSupplierOrderWorkflows
        {
            get
            {
                return ((bool)(this["ExecuteSupplierOrderWorkflows"]));
            }
            set
            {
                this["ExecuteSupplierOrderWorkflows"] = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example;Initial Catalog=eazybusiness;User ID=sa;Password=<DB_PASSWORD>")]
        public string eazy
        {
            get
            {
                return ((string)(this["eazy"]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseRealStock
        {
            get
            {
                return ((bool)(this["UseRealStock"]));
            }
            set
            {
                this["UseRealStock"] = value;
            }
        }

        public Settings()
        {
            if (ActiveTenants != null)
                return;
            
            this["ActiveTenants"] = new System.Collections.Generic.List<int>();
            this.Save();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [SettingsManageability(SettingsManageability.Roaming)]
        public System.Collections.Generic.List<int> ActiveTenants
        {
            get
            {
                return ((System.Collections.Generic.List<int>)(this["ActiveTenants"]));
            }
        }

        private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e)
        {
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
