/*
 * At design time, resolves the language service, turns off result caching and registers the
 * Resources type as a language source, so designers can show localized strings.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Properties;

internal class DesignTimeLanguageService : DesignTimeInitializer
{
    /// <inheritdoc />
    protected override void Initialize()
    {
        var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        languageService.CacheResults = false;
        var source = new LanguageResourceTypeSource<Resources>();
        languageService.RegisterLanguageSource(source);
    }
}
