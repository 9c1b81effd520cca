/*
 * Adds positions through a builder callback, asynchronously and cancellably, and exposes the
 * reference of the position the helper belongs to.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi.Domain
{
    public interface IOrderBomHelper
    {
        IPositionReference Reference { get; }

        /// <summary>
        /// The awaited result is a helper, so further positions can be added in a chain.
        /// </summary>
        Task<IOrderBomHelper> AddPositionAsync(Func<IOrderManagementPositionBuilderStart, IFluentBuilder<IOrderManagementPositionSettings>> builderCallback, CancellationToken cancellationToken = default);
    }
}
