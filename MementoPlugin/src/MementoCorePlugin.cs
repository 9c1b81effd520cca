/*
 * Registers MementoService as the IMementoService implementation in the service locator, then
 * hands off to the base plugin initialization. It also registers the plugin's resource strings as
 * a language source, on a background task. The plugin declares only the desktop application
 * context as compatible. Its Identity GUID is the one MementoPlugin lists as its dependency.
 */
using Catel.IoC;
using Catel.Memento;
using Catel.Threading;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.Memento.Properties;

namespace Torlenex.QuareZo.Memento
{
    [Export(typeof(ICorePlugin))]
    public class MementoCorePlugin : BaseCorePlugin
    {
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // MementoPlugin looks up IMementoService with TryResolve in its constructor, so
            // without this registration that lookup finds nothing and undo/redo stay unavailable.
            serviceLocator.RegisterType<IMementoService, MementoService>();

            return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        public override Task InitializeLanguagesAsync(Action<Catel.Services.ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // The registration runs on the thread pool. If the token is already cancelled, the
            // delegate never runs and the returned task ends cancelled.
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }

        /// <summary>
        /// This must stay equal to the GUID in MementoPlugin.Dependencies, or that dependency no
        /// longer points at this plugin.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("8976BEFC-D29B-4C69-966C-004674258D9D");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.Memento");
    }
}
