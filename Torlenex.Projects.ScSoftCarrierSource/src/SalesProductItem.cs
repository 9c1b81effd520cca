using System;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.ScSoftCarrierSource
{
    /// <summary>
    /// One product read by the sales product session, with the catalogue data it was built from.
    /// </summary>
    internal class SalesProductItem : ISalesProductItem
    {
        public SalesProductItem(SalesProduct product, object baseObject, Task postProcessingTask)
        {
            Product = product ?? throw new ArgumentNullException(nameof(product));
            BaseObject = baseObject;
            PostProcessingTask = postProcessingTask ?? Task.Delay(1);
        }

        public SalesProduct Product { get; }

        public object BaseObject { get; }

        public Task PostProcessingTask { get; }
    }
}
