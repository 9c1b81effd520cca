namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlenex.Projects.SupplyConnect.V3ScStockImporter.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _1483983251_Settings {
            get {
                object obj = ResourceManager.GetObject("_1483983251_Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string ActiveCheckbox {
            get {
                return ResourceManager.GetString("ActiveCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Availability Content.
        /// </summary>
        internal static string AvailiblityDateContent {
            get {
                return ResourceManager.GetString("AvailiblityDateContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column for GTIN.
        /// </summary>
        internal static string ColumnLabelContent {
            get {
                return ResourceManager.GetString("ColumnLabelContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import only changed.
        /// </summary>
        internal static string OnlyChangedLabel {
            get {
                return ResourceManager.GetString("OnlyChangedLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        internal static string PreviewGroupBoxHeader {
            get {
                return ResourceManager.GetString("PreviewGroupBoxHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TaxedPrice.
        /// </summary>
        internal static string PriceHeader {
            get {
                return ResourceManager.GetString("PriceHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase price.
        /// </summary>
        internal static string PurchasePriceLabel {
            get {
                return ResourceManager.GetString("PurchasePriceLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended Retail Price.
        /// </summary>
        internal static string RecommdedRetailPriceLabel {
            get {
                return ResourceManager.GetString("RecommdedRetailPriceLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specialmapping.
        /// </summary>
        internal static string SpecialMappingButtonContent {
            get {
                return ResourceManager.GetString("SpecialMappingButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override the behaviour so it cooperates with all Shops .
        /// </summary>
        internal static string SpecialMappingButtonTooltip {
            get {
                return ResourceManager.GetString("SpecialMappingButtonTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock.
        /// </summary>
        internal static string StockLabelContent {
            get {
                return ResourceManager.GetString("StockLabelContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Options.
        /// </summary>
        internal static string SyncSettingsLabel {
            get {
                return ResourceManager.GetString("SyncSettingsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        internal static string UsernameLabel {
            get {
                return ResourceManager.GetString("UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DownloadPath.
        /// </summary>
        internal static string V3ScDownloadCachePath {
            get {
                return ResourceManager.GetString("V3ScDownloadCachePath", resourceCulture);
            }
        }
        
        internal static string V3ScSpecialSettingsLabel {
            get {
                return ResourceManager.GetString("V3ScSpecialSettingsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FTP Connection.
        /// </summary>
        internal static string V3ScStockFtp {
            get {
                return ResourceManager.GetString("V3ScStockFtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wildcard *. | Add {0} for a specific date.
        /// </summary>
        internal static string V3ScStockFtpWildCard {
            get {
                return ResourceManager.GetString("V3ScStockFtpWildCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTP connection.
        /// </summary>
        internal static string V3ScStockHttp {
            get {
                return ResourceManager.GetString("V3ScStockHttp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be specified Currency.
        /// </summary>
        internal static string V3ScStockImportCurrencyLabelContent {
            get {
                return ResourceManager.GetString("V3ScStockImportCurrencyLabelContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Stocks and Prices.
        /// </summary>
        internal static string V3ScStockImporterPluginDesc {
            get {
                return ResourceManager.GetString("V3ScStockImporterPluginDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Stocks.
        /// </summary>
        internal static string V3ScStockImporterPluginName {
            get {
                return ResourceManager.GetString("V3ScStockImporterPluginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content.
        /// </summary>
        internal static string V3ScStockImportFileInterpreterContent {
            get {
                return ResourceManager.GetString("V3ScStockImportFileInterpreterContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Needed if settings changed between original and current, e.g. delete certain data and add new ones.
        /// </summary>
        internal static string V3ScStockImportFileInterpreterToolTip {
            get {
                return ResourceManager.GetString("V3ScStockImportFileInterpreterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Regex.
        /// </summary>
        internal static string V3ScStockImportFtpFileRegex {
            get {
                return ResourceManager.GetString("V3ScStockImportFtpFileRegex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only Newest.
        /// </summary>
        internal static string V3ScStockImportFtpOnlyNewestContent {
            get {
                return ResourceManager.GetString("V3ScStockImportFtpOnlyNewestContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set if e.g. only the newest file from the list should be downloaded.
        /// </summary>
        internal static string V3ScStockImportFtpOnlyNewestTooltip {
            get {
                return ResourceManager.GetString("V3ScStockImportFtpOnlyNewestTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path.
        /// </summary>
        internal static string V3ScStockImportFtpPath {
            get {
                return ResourceManager.GetString("V3ScStockImportFtpPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Key.
        /// </summary>
        internal static string V3ScStockImportIdentificator {
            get {
                return ResourceManager.GetString("V3ScStockImportIdentificator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string V3ScStockImportPort {
            get {
                return ResourceManager.GetString("V3ScStockImportPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Address.
        /// </summary>
        internal static string V3ScStockImportServerAdress {
            get {
                return ResourceManager.GetString("V3ScStockImportServerAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Shipment Type.
        /// </summary>
        internal static string V3ScStockImportTypeLabelContent {
            get {
                return ResourceManager.GetString("V3ScStockImportTypeLabelContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL.
        /// </summary>
        internal static string V3ScStockImportUrl {
            get {
                return ResourceManager.GetString("V3ScStockImportUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to v3.x.
        /// </summary>
        internal static string V3VSourceProvider {
            get {
                return ResourceManager.GetString("V3VSourceProvider", resourceCulture);
            }
        }
    }
}
