/*
 * Resolves the language service through the dependency resolver, turns off its result caching and
 * registers NetStockResources as a source of localized strings.
 */
namespace Torlenex.Projects.NetStock.Core.Properties
{
    using Catel;
    using Catel.Services;
    using Catel.IoC;
    using System.Windows;
    using Torlenex.Core;

    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            // With caching off, each lookup reads the registered sources again.
            languageService.CacheResults = false;

            var resourceTypeSource = new LanguageResourceTypeSource<NetStockResources>();
            languageService.RegisterLanguageSource(resourceTypeSource);
        }
    }
}
