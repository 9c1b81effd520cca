/*
 * At design time, resolves the language service, turns off its result caching and registers the
 * Resources class as a language source, so localized strings resolve in the designer.
 */
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Projects.V3VcNamedVariationBuilder.Properties;

namespace Torlenex.Projects.V3VcNamedVariationBuilder.Properties
{
    class DesignTimeLanguageService : Catel.DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            languageService.CacheResults = false;

            var typeSource = new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(typeSource);
        }
    }
}
