/*
 * Wraps a SalesProduct together with its source object and a Task for pending post-processing.
 */
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ISalesProductItem
    {
        SalesProduct Product { get; }

        object BaseObject { get; }

        Task PostProcessingTask { get; }
    }
}
