/*
 * Resolves the Catel language service, switches off its result caching, and registers the
 * project's Resources class as a language source.
 */
using Catel.Services;
using Torlenex.Core;
using Catel.IoC;
using Catel;

namespace Torlenex.Projects.TriggerSystem.Properties
{
    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            languageService.CacheResults = false;

            var resourceTypeSource = new LanguageResourceTypeSource<Resources>();

            languageService.RegisterLanguageSource(resourceTypeSource);
        }
    }
}
