using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.Projects.V3VcHartjeImageCrawler.Properties;

/// <summary>
/// This class is necessary because the design time parsing does not allow anything inside <see cref="DesignTimeInitializer.Initialize"/> that 
/// is not allowed by the compiler at design time (e.g. 'var' inline declarations).
/// </summary>
internal class DesignTimeLanguageService : DesignTimeInitializer
{
    /// <inheritdoc />
    protected override void Initialize()
    {
        ILanguageService languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        // Turning off result caching lets resource changes show up at design time without stale
        // strings.
        languageService.CacheResults = false;

        LanguageResourceTypeSource<Resources> languageResourceSource = new();

        // Registers this assembly's resources so the designer can resolve the localized strings
        // used by the view models.
        languageService.RegisterLanguageSource(languageResourceSource);
    }
}
