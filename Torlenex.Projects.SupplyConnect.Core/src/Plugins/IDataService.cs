/*
 * Importer service that enriches a SalesProduct from a base object and exposes a FinishProcessing
 * hook.
 */
using System.Threading.Tasks;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IDataService : IImporterService
    {
        Task FetchAdditionalProductInformation(Torlenex.Core.Store.Model.SalesProduct article, object baseProduct);

        void FinishProcessing();
    }
}
