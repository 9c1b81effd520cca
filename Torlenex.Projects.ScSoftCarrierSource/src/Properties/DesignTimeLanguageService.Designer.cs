namespace Torlenex.Projects.ScSoftCarrierSource.Properties
{
    using Catel.IoC;

    internal class DesignTimeLanguageService : global::Catel.DesignTimeInitializer
    {
        protected override void Initialize()
        {

            global::Catel.Services.ILanguageService languageService = Catel.IoC.DependencyResolverExtensions.Resolve<global::Catel.Services.ILanguageService>(this.GetDependencyResolver(), null);
            languageService.CacheResults = false;

            var lrts= new Torlenex.Core.LanguageResourceTypeSource<Resources>();
            languageService.RegisterLanguageSource(lrts);
        }
    }
}
