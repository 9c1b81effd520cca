namespace Torlenex.Projects.JobLog.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.JobLog.Properties.Resources", typeof(Resources).Assembly);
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

        public static string ClearLogDatabase {
            get {
                return ResourceManager.GetString("ClearLogDatabase", resourceCulture);
            }
        }

        public static string GetJobLogDbSize {
            get {
                return ResourceManager.GetString("GetJobLogDbSize", resourceCulture);
            }
        }

        public static string JobEntriesView {
            get {
                return ResourceManager.GetString("JobEntriesView", resourceCulture);
            }
        }

        public static string JobLogEntriesView {
            get {
                return ResourceManager.GetString("JobLogEntriesView", resourceCulture);
            }
        }
    }
}
