/*
 * Resolves the Catel language service on construction, turns off its result caching and registers
 * this assembly's Resources type as a language source, so lookups by key resolve against these
 * resource strings.
 */
namespace Torlenex.Projects.JtlWorkflow.Connector.Properties
{
    using Catel;
    using Catel.IoC;
    using Catel.Services;

    using Torlenex.Core;

    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        public DesignTimeLanguageService()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            languageService.CacheResults = false;

            var resourceTypeSource = new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(resourceTypeSource);
        }
    }
}
