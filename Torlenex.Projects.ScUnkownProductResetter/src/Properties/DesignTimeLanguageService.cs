using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Projects.ScUnkownProductResetter.Properties;

namespace Torlenex.Projects.ScUnkownProductResetter.Properties
{
    /// <summary>
    /// Extends the <see cref="LanguageService"/> by registering the available language sources.
    /// </summary>
    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        #region Overrides of DesignTimeInitializer

        /// <summary>
        /// Initializes this instance. The initializer will only be called if the application is
        /// in design mode.
        /// </summary>
        protected override void Initialize()
        {
            // Runs only in design mode so the designer can resolve the localized strings.
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            // Caching is turned off so changed resource strings show up in the designer.
            languageService.CacheResults = false;

            var reourceLanguageSource = new LanguageResourceTypeSource<Resources>();
            
            languageService.RegisterLanguageSource(reourceLanguageSource);
        }

        #endregion Methods
    }
}
