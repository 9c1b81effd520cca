/*
 * At design time, this resolves the Catel language service, turns off its result caching and
 * registers this assembly's Resources class as a language source.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;

namespace Torlenex.Projects.JobLog.Properties {
  internal class DesignTimeLanguageService : DesignTimeInitializer {
    protected override void Initialize() {
      var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
      languageService.CacheResults = false;

      var languageSource = new LanguageResourceTypeSource<global::Torlenex.Projects.JobLog.Properties.Resources>();
      languageService.RegisterLanguageSource(languageSource);
    }
  }
}
