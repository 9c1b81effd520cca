/*
 * Registers the project's Resources as a language source with the resolved Catel language service,
 * and switches result caching off, when the design-time initializer runs.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core;

namespace Torlenex.Projects.ScVeloConnectSource.Properties;

internal class DesignTimeLanguageService : DesignTimeInitializer
{
    [UsedImplicitly]
    protected override void Initialize()
    {
        var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        languageService.CacheResults = false;
        var torlenexSharedLanguageService = new LanguageResourceTypeSource<Resources>();
        languageService.RegisterLanguageSource(torlenexSharedLanguageService);
    }
}
