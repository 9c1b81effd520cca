/*
 * Wraps a converted sales product together with the object it came from and a task for any further
 * processing, which is never null.
 */
using JetBrains.Annotations;
using System;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.ScGoogleFeedSource
{
    class SalesProductItem : ISalesProductItem {
        public SalesProductItem([NotNull] SalesProduct product, object baseObject, Task postProcessingTask) {
            if (product == null) {
                throw new ArgumentNullException("product");
            }

            Product = product;
            BaseObject = baseObject;
            // A missing task is replaced by a short delay task, so callers can await
            // PostProcessingTask without checking for null.
            PostProcessingTask = postProcessingTask ?? Task.Delay(1);
        }

        public SalesProduct Product { get; }

        public object BaseObject { get; }

        public Task PostProcessingTask { get; }
    }

}
