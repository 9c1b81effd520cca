using System;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Base class for Warehouse Action Listener implementations.
    /// </summary>
    public abstract class WarehouseActionListenerBase : Disposable, IWarehouseActionListener
    {
        /// <summary>
        /// Gets queryable list of <see cref="IWmsByLight" /> items.
        /// </summary>
        public virtual IQueryable<IWmsByLight> WmsByLights
        {
            // Unsupported unless a subclass provides the lights.
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets time span between listener refreshes
        /// </summary>
        public TimeSpan ListenerRefresh { get; set; }

        /// <summary>
        /// Occurs when Wms Light event was raised.
        /// </summary>
        public event WmsByLightEventHandler WmsLightEvent;

        /// <summary>
        /// Awaits the handler only if one is subscribed; with several handlers only the last
        /// returned task is awaited.
        /// </summary>
        protected virtual async Task OnWmsLightEvent(WmsByLightEventHandlerArgs args)
        {
            if (WmsLightEvent != null)
            {
                await WmsLightEvent.Invoke(this, args).ConfigureAwait(false);
            }
        }
    }
}
