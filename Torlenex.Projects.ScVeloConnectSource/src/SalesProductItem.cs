/*
 * Holds one sales product together with an optional base object and a post-processing task. The
 * constructor rejects a null product and substitutes a one-millisecond delay task when no
 * post-processing task is given, so PostProcessingTask is never null.
 */
using System;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.ScVeloConnectSource
{
    internal class SalesProductItem : ISalesProductItem
    {
        public SalesProductItem([NotNull] SalesProduct product, object baseObject, Task postProcessingTask)
        {
            if (product == null)
            {
                throw new ArgumentNullException(nameof(product));
            }

            Product            = product;
            BaseObject         = baseObject;
            PostProcessingTask = postProcessingTask ?? Task.Delay(1);
        }

        #region Properties

        public SalesProduct Product { get; }
        public object       BaseObject                                     { get; }
        public Task         PostProcessingTask { get; }

        #endregion
    }
}
