/*
 * Registers the Resources class with the resolved Catel language service at design time, so string
 * lookups resolve against it.
 */
using Catel;
using Catel.IoC;
using Catel.Services;

using Torlenex.Core;

namespace Torlenex.Projects.SupplyConnect.Properties
{
    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            // Results are not cached, so each lookup goes back to the registered sources.
            languageService.CacheResults = false;

            var languageSource = new LanguageResourceTypeSource<Resources>();

            languageService.RegisterLanguageSource(languageSource);
        }
    }
}
