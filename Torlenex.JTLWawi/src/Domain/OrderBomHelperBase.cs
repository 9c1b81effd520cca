/*
 * Lets callers add an order position through a fluent builder. The public AddPositionAsync builds
 * settings from a callback and passes them to the abstract overload. Subclasses implement that
 * overload and supply Reference.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi.Domain
{
    public abstract class OrderBomHelperBase : IOrderBomHelper
    {
        #region Properties

        public abstract IPositionReference Reference { get; }

        #endregion

        #region Methods

        protected abstract Task<IOrderBomHelper> AddPositionAsync(IOrderManagementPositionSettings builderSettings, CancellationToken cancellationToken = default(CancellationToken));

        public async Task<IOrderBomHelper> AddPositionAsync(Func<IOrderManagementPositionBuilderStart, IFluentBuilder<IOrderManagementPositionSettings>> builderCallback, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null callback fails at once with ArgumentNullException, before any builder is
            // created.
            if (builderCallback == null)
                throw new ArgumentNullException(nameof(builderCallback));
            // Each call starts from a fresh builder from OrderManagementPositionBuilder.Create().
            // ConfigureAwait(false) keeps the continuations off the caller's synchronization
            // context.
            var settings = await builderCallback(OrderManagementPositionBuilder.Create()).BuildAsync().ConfigureAwait(false);
            return await this.AddPositionAsync(settings, cancellationToken).ConfigureAwait(false);
        }

        #endregion
    }
}
