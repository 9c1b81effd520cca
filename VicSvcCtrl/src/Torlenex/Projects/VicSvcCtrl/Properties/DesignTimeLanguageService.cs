/*
 * Registers the project's Resources type as a language source at design time, with result caching
 * turned off.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.Projects.VicSvcCtrl.Properties;

internal class DesignTimeLanguageService : DesignTimeInitializer {
    #region Methods

    protected override void Initialize() {
        ILanguageService languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

        // Caching is disabled so lookups go to the registered sources each time.
        languageService.CacheResults = false;

        LanguageResourceTypeSource<Resources> languageSource = new LanguageResourceTypeSource<Resources>();

        languageService.RegisterLanguageSource(languageSource);
    }
    #endregion
}
