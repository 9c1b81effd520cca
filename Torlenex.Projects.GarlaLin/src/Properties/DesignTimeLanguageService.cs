/*
 * When initialized, resolves the language service, turns off result caching and registers the
 * project's Resources type as a language source, so string lookups read from those resources.
 */
namespace Torlenex.Projects.GarlaLin.Properties
{
    using Catel;
    using Catel.IoC;
    using Catel.Services;

    using Torlenex.Core;

    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        #region Methods

        protected override void Initialize()
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            languageService.CacheResults = false;
            var resourceTypeSource = new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(resourceTypeSource);
        }
        #endregion
    }
}
