// Small working replacement for Catel.Core (not served here), written from its caller in
// 058_TorlenexProjectsLocalizationCont (LocalizationsControllerDesktopLatePlugin sets PreferredCulture, then calls
// PreloadLanguageSources): loads the resources of every registered source for the preferred and fallback culture now,
// so later look-ups do not open them one by one.
namespace Catel.Services
{
    public static class LanguageServiceExtensions
    {
        /// <summary>A key no resource holds: looking it up asks every registered source, which opens its resources.</summary>
        private const string PreloadKey = "Catel.Services.LanguageServiceExtensions.Preload";

        /// <summary>Opens the resources of all registered language sources for the current cultures.</summary>
        public static void PreloadLanguageSources(this ILanguageService languageService)
        {
            Argument.IsNotNull("languageService", languageService);

            // Each source's resource manager reads and keeps its resource set for the culture it is asked with;
            // a key found nowhere is not cached, so nothing else changes.
            languageService.GetString(PreloadKey);
        }
    }
}
