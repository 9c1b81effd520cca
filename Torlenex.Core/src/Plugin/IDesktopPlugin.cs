using System.Threading.Tasks;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;


namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Plugin for the desktop ERP application.
    /// </summary>
    public interface IDesktopPlugin : IBasePlugin
    {
        /// <summary>
        /// Defines for which range of JTL-Wawi (erp) versions this plugin can be used!
        /// </summary>
        VersionRange ErpCompatiblityVersions { get; }


        /// <summary>
        /// If this Assembly is located in plugin folder and targeted application is not the same as here this plugin will not be loaded
        /// 
        /// -Leave null or empty string for every application.
        /// -Namespace of plugin and erp application path must begin with same string
        /// -Application Path + ".exe" like "JTLWawiRakuten" or "JTLWawi" currently!
        /// </summary>
        string TargetErpApplication { get; }

        /// <summary>
        /// Registers menu entries and settings pages; called before PostInitialize.
        /// </summary>
        Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController);

        /// <summary>
        /// Init has dropped already and some license informations would be fetched from services. Don't use license-Informations before!        
        /// Is only called if a validation has successfully initialized already!
        /// </summary>
        /// <returns></returns>
        Task PostInitialize(IBenutzer user, IMandant tenant);

        /// <summary>
        /// Initialize was already called and the user has still valid licenses but some Services has come online again. e.g. after a timeout / reconnect!
        /// Updates LicenseDependentValues. This Method is also called in logout-mode! There is no open tenant-session until then! Plan usage semantic accordingly!
        /// </summary>
        /// <returns></returns>
        Task RevalidateLicenses();
        
        /// <summary>
        /// Every Cleanup from initializing the plugin
        /// </summary>
        /// <returns></returns>
        Task CleanUp();
    }
}
