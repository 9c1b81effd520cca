/*
 * Opens the database settings dialog modally and returns its nullable result. The type factory
 * builds a DatabaseViewModel and fills its constructor services from the container.
 */
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Services;
using Torlenex.QuareZo.Database.ViewModels;

namespace Torlenex.QuareZo.Database
{
    internal class DatabaseConfigurationService : BaseDatabaseConfigurationService
    {
        public override Task<bool?> DeterminDatabaseConfig()
        {
            var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();

            return visualizerService.ShowWindowDialogAsync(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DatabaseViewModel>());
        }
    }
}
