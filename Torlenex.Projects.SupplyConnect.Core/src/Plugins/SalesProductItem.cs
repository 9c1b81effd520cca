/*
 * Holds a sales product together with its source object and a task to await after processing; the
 * constructor rejects a null product.
 */
using System;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    internal class SalesProductItem : ISalesProductItem
    {
        public SalesProductItem(SalesProduct product, object baseObject, Task postProcessingTask)
        {
            if (product == null)
            {
                throw new ArgumentNullException(nameof(product));
            }

            Product = product;
            BaseObject = baseObject;
            // A null task is replaced by a one-millisecond delay, so callers can always await
            // PostProcessingTask without a null check.
            PostProcessingTask = postProcessingTask ?? Task.Delay(1);
        }

        public SalesProduct Product { get; }

        public object BaseObject { get; }

        public Task PostProcessingTask { get; }
    }
}
