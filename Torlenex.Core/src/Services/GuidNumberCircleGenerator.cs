/*
 * Produces lowercase GUID strings as numbers and supplies a localized display name through the
 * language service; no configuration view model is offered, so the selection view pairs this
 * generator with null.
 */
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;

using Catel.Services;

using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    internal class GuidNumberCircleGenerator : NumberCircleGeneratorBase<GuidNumberCircleConfiguration>
    {
        private readonly ILanguageService _languageService;

        public GuidNumberCircleGenerator(ILanguageService languageService)
        {
            _languageService = languageService;
        }

        public override string Name
        {
            // Looks up the localized name by a fixed resource key.
            get { return _languageService.GetString("QuareZoCore_GuidNumberGeneratorName"); }
        }

        public override async Task<string> GenerateNumberAsync(INumberCircleConfiguration config, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Yielding makes the method return to its caller asynchronously before the GUID is
            // created.
            await Task.Yield();

            // Configuration and cancellation token are not used, so every call gives a new value
            // regardless of settings.
            return System.Guid.NewGuid().ToString().ToLower();
        }

        public override INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration config = null, int numberType = 0)
        {
            // Null means there is no settings view for this generator.
            return null;
        }
    }
}
