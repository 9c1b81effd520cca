namespace Torlenex.Projects.WawiStarter.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.WawiStarter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static string jtlAmeiseNameFormat => ResourceManager.GetString("jtlAmeiseNameFormat", resourceCulture);
        
        internal static string jtlPacktableNameFormat => ResourceManager.GetString("jtlPacktableNameFormat", resourceCulture);
        
        internal static string jtlWawiNameFormat => ResourceManager.GetString("jtlWawiNameFormat", resourceCulture);
        
        internal static string jtlWmsNameFormat => ResourceManager.GetString("jtlWmsNameFormat", resourceCulture);
        
        internal static string WawiPlugin_CanStartWawi_Fehler_beim_Ermitteln_der_Wawi_Versionen => ResourceManager.GetString("WawiPlugin_CanStartWawi_Fehler_beim_Ermitteln_der_Wawi_Versionen", resourceCulture);
        
        internal static string WawiPlugin_SettingsViewModelTitle => ResourceManager.GetString("WawiPlugin_SettingsViewModelTitle", resourceCulture);
    }
}
