/*
 * Importer service that asynchronously crawls images for one SalesProduct.
 */
using System.Threading.Tasks;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IImageCrawlerService : IImporterService
    {
        Task CrawlImages(Torlenex.Core.Store.Model.SalesProduct article);
    }
}
