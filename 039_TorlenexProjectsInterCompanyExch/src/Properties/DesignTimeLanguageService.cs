using System.Resources;
using Catel.IoC;
using Torlenex.Core;

namespace Torlenex.Projects.InterCompanyExchange.Properties
{
	using Catel;
	using Catel.Services;

	/// <summary>
	/// Registers this assembly's resources with the language service, so translated texts can be
	/// shown at design time.
	/// </summary>
	internal class DesignTimeLanguageService : DesignTimeInitializer
	{
		protected override void Initialize()
		{
		    var serviceLocator = this.GetDependencyResolver();
		    var svc = serviceLocator.Resolve<ILanguageService>();

            // Enable design support
		    svc.CacheResults = false;


            var type = new LanguageResourceTypeSource<Resources>();

            svc.RegisterLanguageSource(type);
		}
	}
} 
