/*
 * Registers the Resources strings with the Catel language service when the designer initializes,
 * and turns off caching so edited strings show immediately at design time.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.Properties
{
    class DesignTimeLanguageService : DesignTimeInitializer
    {
        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            languageService.CacheResults = false;

            var languageSource = new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(languageSource);
        }
    }
}
