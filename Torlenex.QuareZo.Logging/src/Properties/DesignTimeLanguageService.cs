/*
 * Registers this assembly's resource strings with Catel's language service during design-time
 * initialization, with result caching switched off.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.QuareZo.Logging.Properties
{
    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var service = this.GetDependencyResolver().Resolve<ILanguageService>();
            service.CacheResults = false;

            var source = new LanguageResourceTypeSource<Resources>();
            service.RegisterLanguageSource(source);
        }
    }
}
