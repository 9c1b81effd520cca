using System.Threading.Tasks;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Base of the desktop plugins (exported as <see cref="IDesktopPlugin"/>): usable with every ERP version
    /// and application, and each step of the desktop's plugin life cycle does nothing unless overridden.
    /// </summary>
    public abstract class BaseDesktopPlugin : BasePlugin, IDesktopPlugin
    {
        /// <inheritdoc />
        public virtual VersionRange ErpCompatiblityVersions => VersionRange.All;

        /// <inheritdoc />
        public virtual string TargetErpApplication => null;

        /// <inheritdoc />
        public virtual Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController) => Task.CompletedTask;

        /// <inheritdoc />
        public virtual Task PostInitialize(IBenutzer user, IMandant tenant) => Task.CompletedTask;

        /// <inheritdoc />
        public virtual Task RevalidateLicenses() => Task.CompletedTask;

        /// <inheritdoc />
        public virtual Task CleanUp() => Task.CompletedTask;
    }
}
