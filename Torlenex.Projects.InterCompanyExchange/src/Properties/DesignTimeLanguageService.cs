/*
 * Prepares localization for design time: resolves the language service from the dependency
 * resolver, turns off result caching, then registers the generated Resources type as a language
 * source.
 */
using System.Resources;
using Catel.IoC;
using Torlenex.Core;

namespace Torlenex.Projects.InterCompanyExchange.Properties
{
	using Catel;
	using Catel.Services;

	internal class DesignTimeLanguageService : DesignTimeInitializer
	{
		protected override void Initialize()
		{
		    var serviceLocator = this.GetDependencyResolver();
		    var languageService = serviceLocator.Resolve<ILanguageService>();

            // Enable design support
		    languageService.CacheResults = false;


            var resourceTypeSource = new LanguageResourceTypeSource<Resources>();

            languageService.RegisterLanguageSource(resourceTypeSource);
		}
	}
} 
