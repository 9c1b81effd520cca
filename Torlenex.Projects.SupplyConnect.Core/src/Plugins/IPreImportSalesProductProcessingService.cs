/*
 * Pre-import step for sales products. Its ref parameters let an implementation replace the root
 * category, the merkmale pairs and the product array in place.
 */
using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface IPreImportSalesProductProcessingService : IPreImportProcessingService
    {
        void PreProcess(string[] baseCategories,
           ref KategoryItem rootKat,
           ref KeyValuePair<string, IEnumerable<string>>[] merkmale,
           ref SalesProduct[] salesProducts,
           string tenant
       );
    }
}
