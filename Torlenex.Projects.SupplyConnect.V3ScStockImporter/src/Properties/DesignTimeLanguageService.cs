/*
 * Registers this assembly's Resources class as a language source with Catel's language service
 * during design-time initialization, so localized strings resolve in the designer.
 */
using System.Windows;
using Catel.IoC;
using Catel.Services;
using Catel;
using Torlenex.Core;
using Catel.MVVM;
using Torlenex.Mvvm;
using System.Runtime.ExceptionServices;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Properties
{
    // ReSharper disable once InconsistentNaming
    internal class DesignTimeLanguageService : DesignTimeInitializer
    {
        // Methods
        protected override void Initialize()
        {
            var dependencyResolver = this.GetDependencyResolver();
            var languageService = dependencyResolver.Resolve<ILanguageService>();

            // With caching off, every lookup goes to the registered sources instead of returning
            // an earlier cached result.
            languageService.CacheResults = false;

            LanguageResourceTypeSource<Resources> source =
                new LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(source);
        }
    }
}
