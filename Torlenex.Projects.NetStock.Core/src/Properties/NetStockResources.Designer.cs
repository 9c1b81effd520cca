namespace Torlenex.Projects.NetStock.Core.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde automatisch von der StronglyTypedResourceBuilder
    // -Klasse über ein Tool wie ResGen oder Visual Studio generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NetStockResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NetStockResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlenex.Projects.NetStock.Core.Properties.NetStockResources", typeof(NetStockResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string NetStock_ActiveText {
            get {
                return ResourceManager.GetString("NetStock_ActiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weitere Einstellungen ähnelt.
        /// </summary>
        public static string NetStock_AdvancedSettings_SettingsTitle {
            get {
                return ResourceManager.GetString("NetStock_AdvancedSettings_SettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Artikel ähnelt.
        /// </summary>
        public static string NetStock_AllAlticles {
            get {
                return ResourceManager.GetString("NetStock_AllAlticles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hierbei werden ebenfalls die aktiven und passiven Artikel übertragen. ähnelt.
        /// </summary>
        public static string Netstock_AllArticleDescription {
            get {
                return ResourceManager.GetString("Netstock_AllArticleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte Debugger auswählen. ähnelt.
        /// </summary>
        public static string NetStock_AttachDebugger {
            get {
                return ResourceManager.GetString("NetStock_AttachDebugger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die https://sso.netstock-online.com/login.jsp ähnelt.
        /// </summary>
        public static string NetStock_CockpitUrl {
            get {
                return ResourceManager.GetString("NetStock_CockpitUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debugger ähnelt.
        /// </summary>
        public static string NetStock_Debugger {
            get {
                return ResourceManager.GetString("NetStock_Debugger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stellt sicher, dass nur diejenigen Artikel für den Warenausgang abgenommen werden, für die das Guthaben bereits auf dem Konto des Shops verbucht wurde. Dies sind in der Regel Vorkasse- und Rechnungskaufzahlungen.
        ///  ähnelt.
        /// </summary>
        public static string NetStock_DescriptionText {
            get {
                return ResourceManager.GetString("NetStock_DescriptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnostik ähnelt.
        /// </summary>
        public static string NetStock_DetailsCommandLabel {
            get {
                return ResourceManager.GetString("NetStock_DetailsCommandLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Link zum Download ähnelt.
        /// </summary>
        public static string NetStock_DownloadLinkButtonText {
            get {
                return ResourceManager.GetString("NetStock_DownloadLinkButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die https://www.netstock-online.com/download/admin/ ähnelt.
        /// </summary>
        public static string NetStock_DownloadUrl {
            get {
                return ResourceManager.GetString("NetStock_DownloadUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EOL ähnelt.
        /// </summary>
        public static string NetStock_EolAttribute {
            get {
                return ResourceManager.GetString("NetStock_EolAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausschließen von SOLLST - SPC001_0400 ähnelt.
        /// </summary>
        public static string NetStock_ExcludeLockedStockHeaderColumn {
            get {
                return ResourceManager.GetString("NetStock_ExcludeLockedStockHeaderColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausschließen von SOLLST von dem Übertragungen aus dem BDE ins Lager. ähnelt.
        /// </summary>
        public static string NetStock_ExcludeLockedStockHeaderColumnTooltip {
            get {
                return ResourceManager.GetString("NetStock_ExcludeLockedStockHeaderColumnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Retouren exkludieren ähnelt.
        /// </summary>
        public static string NetStock_ExcludeReturnsCheckboxText {
            get {
                return ResourceManager.GetString("NetStock_ExcludeReturnsCheckboxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Retouren werden nicht als verkauft gewertet. ähnelt.
        /// </summary>
        public static string NetStock_ExcludeReturnsLabel {
            get {
                return ResourceManager.GetString("NetStock_ExcludeReturnsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program starten ähnelt.
        /// </summary>
        public static string NetStock_ExecuteAfterExportCheckbox {
            get {
                return ResourceManager.GetString("NetStock_ExecuteAfterExportCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Startet das Programm für die Übertragung der Artikelbewegungen vom Lager in den Shop. ähnelt.
        /// </summary>
        public static string NetStock_ExecuteAfterExportCheckboxTooltip {
            get {
                return ResourceManager.GetString("NetStock_ExecuteAfterExportCheckboxTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Export aus dem BDE in das Netstock ist aktiv. ähnelt.
        /// </summary>
        public static string NetStock_ExportActiveText {
            get {
                return ResourceManager.GetString("NetStock_ExportActiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string NetStock_FilterDescriptionText {
            get {
                return ResourceManager.GetString("NetStock_FilterDescriptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftragsbestandspositionen ähnelt.
        /// </summary>
        public static string NetStock_FilterProduktionsauftraege {
            get {
                return ResourceManager.GetString("NetStock_FilterProduktionsauftraege", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string NetStock_FilterText {
            get {
                return ResourceManager.GetString("NetStock_FilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Artikel- und Lagerstammdaten Import ähnelt.
        /// </summary>
        public static string NetStock_GetFilesCheckbox {
            get {
                return ResourceManager.GetString("NetStock_GetFilesCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der manuelle Import der aktuellen Artikel- und Lagerstammdaten aus dem NetStock in das JTL legt diese an oder aktualisiert diese. ähnelt.
        /// </summary>
        public static string NetStock_GetFilesCheckboxTooltip {
            get {
                return ResourceManager.GetString("NetStock_GetFilesCheckboxTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string NetStock_GridViewNameColumn {
            get {
                return ResourceManager.GetString("NetStock_GridViewNameColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Historische Daten Export ähnelt.
        /// </summary>
        public static string NetStock_HistoryCreationTitle {
            get {
                return ResourceManager.GetString("NetStock_HistoryCreationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upload in den Testmandanten ähnelt.
        /// </summary>
        public static string NetStock_HistoryUploadCheckboxText {
            get {
                return ResourceManager.GetString("NetStock_HistoryUploadCheckboxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manueller Upload ähnelt.
        /// </summary>
        public static string NetStock_HistoryUploadTitle {
            get {
                return ResourceManager.GetString("NetStock_HistoryUploadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 600 ähnelt.
        /// </summary>
        public static string NetStock_IdentityPrefix {
            get {
                return ResourceManager.GetString("NetStock_IdentityPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Import aus dem NetStock in das BDE ist aktiv. ähnelt.
        /// </summary>
        public static string NetStock_ImportActiveText {
            get {
                return ResourceManager.GetString("NetStock_ImportActiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatischer Import der Transferergebnisse ähnelt.
        /// </summary>
        public static string NetStock_ImportResultCheckbox {
            get {
                return ResourceManager.GetString("NetStock_ImportResultCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mein JTL Wawi Benutzer bei dem der Netstock Connector aufgezeichnet wird ähnelt.
        /// </summary>
        public static string NetStock_JtlUserTitle {
            get {
                return ResourceManager.GetString("NetStock_JtlUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System.Drawing.Bitmap ähnelt.
        /// </summary>
        public static System.Drawing.Bitmap NETSTOCK_logo_201807 {
            get {
                object obj = ResourceManager.GetObject("NETSTOCK_logo_201807", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hierbei werden ebenfalls die zu übertragenden Mappings übertragen&#xD;&#xA;&#xA;&#xA;Abgleich mit Mappings ähnelt.
        /// </summary>
        public static string NetStock_MappingHeaderColumn {
            get {
                return ResourceManager.GetString("NetStock_MappingHeaderColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hierbei werden ebenfalls die nicht bestandsgeführten Artikel übertragen. ähnelt.
        /// </summary>
        public static string NetStock_NonStockedHeaderColumn {
            get {
                return ResourceManager.GetString("NetStock_NonStockedHeaderColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie besitzen keine gültige Lizenz für dieses Plugin. ähnelt.
        /// </summary>
        public static string NetStock_NotLicensed {
            get {
                return ResourceManager.GetString("NetStock_NotLicensed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur gezahlten Warenausgang exportieren ähnelt.
        /// </summary>
        public static string NetStock_OnlyPayedCheckboxText {
            get {
                return ResourceManager.GetString("NetStock_OnlyPayedCheckboxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stellt sicher, dass nur diejenigen Artikel für den Warenausgang abgenommen werden, für die das Guthaben bereits auf dem Konto des Shops verbucht wurde. Dies sind in der Regel Vorkasse- und Rechnungskaufzahlungen. ähnelt.
        /// </summary>
        public static string NetStock_OnlyPayedLabel {
            get {
                return ResourceManager.GetString("NetStock_OnlyPayedLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedarfsliste ähnelt.
        /// </summary>
        public static string NetStock_OnPurchaseList {
            get {
                return ResourceManager.GetString("NetStock_OnPurchaseList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lieferantenangebot ähnelt.
        /// </summary>
        public static string NetStock_OpenSupplierOrder {
            get {
                return ResourceManager.GetString("NetStock_OpenSupplierOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sonstige ähnelt.
        /// </summary>
        public static string NetStock_OtherFilterText {
            get {
                return ResourceManager.GetString("NetStock_OtherFilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zahlungsmethode ähnelt.
        /// </summary>
        public static string NetStock_PaymentMethodFilterText {
            get {
                return ResourceManager.GetString("NetStock_PaymentMethodFilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelles Datum dem Bestellposition hinzufügen ähnelt.
        /// </summary>
        public static string NetStock_PoDateFromPosCheckboxText {
            get {
                return ResourceManager.GetString("NetStock_PoDateFromPosCheckboxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Datum wird ausgewertet welches an der Bestellposition gesetzt wurde. ähnelt.
        /// </summary>
        public static string NetStock_PoDateFromPosLabel {
            get {
                return ResourceManager.GetString("NetStock_PoDateFromPosLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freigegebene Bestellung ähnelt.
        /// </summary>
        public static string NetStock_ReleasedSupplierOrder {
            get {
                return ResourceManager.GetString("NetStock_ReleasedSupplierOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Suche ähnelt.
        /// </summary>
        public static string NetStock_SearchText {
            get {
                return ResourceManager.GetString("NetStock_SearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ordner wählen ähnelt.
        /// </summary>
        public static string NetStock_SelectFolder {
            get {
                return ResourceManager.GetString("NetStock_SelectFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Setzen des Triggers, wenn der Warenausgang geschrieben wird. ähnelt.
        /// </summary>
        public static string NetStock_SetTriggerLabelExport {
            get {
                return ResourceManager.GetString("NetStock_SetTriggerLabelExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Setzen des Triggers nach dem Import ähnelt.
        /// </summary>
        public static string NetStock_SetTriggerLabelImport {
            get {
                return ResourceManager.GetString("NetStock_SetTriggerLabelImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Versandart ähnelt.
        /// </summary>
        public static string NetStock_ShipmentMethodFilterText {
            get {
                return ResourceManager.GetString("NetStock_ShipmentMethodFilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Werden auch solche Artikel übertragen, die als Mangelartikel im Lag... ähnelt.
        /// </summary>
        public static string NetStock_SolAttributeTooltip {
            get {
                return ResourceManager.GetString("NetStock_SolAttributeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nachfolger ähnelt.
        /// </summary>
        public static string NetStock_Supersessions {
            get {
                return ResourceManager.GetString("NetStock_Supersessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Artikel ersetzen durch ähnelt.
        /// </summary>
        public static string NetStock_SupersessionsAttribute {
            get {
                return ResourceManager.GetString("NetStock_SupersessionsAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die diese Einstellungen übertragen Nachfolger nicht übertragen diese Einstellungen nicht übertragen ähnelt.
        /// </summary>
        public static string NetStock_SupersessionsAttributeTooltip {
            get {
                return ResourceManager.GetString("NetStock_SupersessionsAttributeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Lieferantenauftrag wurde am JJJJ.MM.TT HH:MM:SS von Benutzer angelegt. ähnelt.
        /// </summary>
        public static string NetStock_SupOrderCreatedBy {
            get {
                return ResourceManager.GetString("NetStock_SupOrderCreatedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transferordner ähnelt.
        /// </summary>
        public static string NetStock_TransferFolder {
            get {
                return ResourceManager.GetString("NetStock_TransferFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Typ ähnelt.
        /// </summary>
        public static string NetStock_TypeHeaderColumn {
            get {
                return ResourceManager.GetString("NetStock_TypeHeaderColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Versandgewicht verwenden. ähnelt.
        /// </summary>
        public static string NetStock_UserVersandGewichtText {
            get {
                return ResourceManager.GetString("NetStock_UserVersandGewichtText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 138 ähnelt.
        /// </summary>
        public static string NetStock_UseVersandGewichtLabel {
            get {
                return ResourceManager.GetString("NetStock_UseVersandGewichtLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die In dem Gitter werden nur die Lagern mit einem Typ angezeigt... ähnelt.
        /// </summary>
        public static string NetStock_WarehouseDescriptionText {
            get {
                return ResourceManager.GetString("NetStock_WarehouseDescriptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Importe dieser Lagerart sind aktiv ähnelt.
        /// </summary>
        public static string NetStock_WarehouseManagementActiveText {
            get {
                return ResourceManager.GetString("NetStock_WarehouseManagementActiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lagerverwaltung ähnelt.
        /// </summary>
        public static string NetStock_WarehouseManagementSettings {
            get {
                return ResourceManager.GetString("NetStock_WarehouseManagementSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lagerbezeichnung ähnelt.
        /// </summary>
        public static string NetStock_WarehouseNameHeaderColumn {
            get {
                return ResourceManager.GetString("NetStock_WarehouseNameHeaderColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zentrallager ähnelt.
        /// </summary>
        public static string NetStock_WarehouseType_CentralWarehouse {
            get {
                return ResourceManager.GetString("NetStock_WarehouseType_CentralWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Shop ähnelt.
        /// </summary>
        public static string NetStock_WarehouseType_Shop {
            get {
                return ResourceManager.GetString("NetStock_WarehouseType_Shop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lager ähnelt.
        /// </summary>
        public static string NetStock_WarehouseType_Warehouse {
            get {
                return ResourceManager.GetString("NetStock_WarehouseType_Warehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wawi Einstellung ähnelt.
        /// </summary>
        public static string NetStock_WawiSettings_SettingsTitle {
            get {
                return ResourceManager.GetString("NetStock_WawiSettings_SettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weblink ähnelt.
        /// </summary>
        public static string NetStock_WebBrowserTabTitle {
            get {
                return ResourceManager.GetString("NetStock_WebBrowserTabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Feld Abladedatum bei den Nachschubaufträgen ist leer ähnelt.
        /// </summary>
        public static string NetStock_ZeroDeliveryDays {
            get {
                return ResourceManager.GetString("NetStock_ZeroDeliveryDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte geben Sie den Grund an warum das Feld Abladedatum bei den Passiven Lieferantenaufträgen leer ist wäre nett von ihnen ähnelt.
        /// </summary>
        public static string NetStock_ZeroDeliveryDaysDescription {
            get {
                return ResourceManager.GetString("NetStock_ZeroDeliveryDaysDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BDE-Cockpit.Einkauf.Nachschubaufträge ähnelt.
        /// </summary>
        public static string Po1_3 {
            get {
                return ResourceManager.GetString("Po1_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BDE-Cockpit.Einkauf.Nachschubaufträge.NetStock Historie ähnelt.
        /// </summary>
        public static string PoHist1_3 {
            get {
                return ResourceManager.GetString("PoHist1_3", resourceCulture);
            }
        }
    }
}
