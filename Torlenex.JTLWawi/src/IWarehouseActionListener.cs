/*
 * Declares a disposable listener that exposes light-guided warehouse entries as a queryable, a
 * settable refresh interval and an asynchronous event.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Handlers return a Task, so subscribers can await asynchronous work.
    /// </summary>
    public delegate System.Threading.Tasks.Task WmsByLightEventHandler(object sender, WmsByLightEventHandlerArgs args);

    public interface IWarehouseActionListener : IDisposable
    {
        IQueryable<IWmsByLight> WmsByLights { get; }

        TimeSpan ListenerRefresh { get; set; }

        event WmsByLightEventHandler WmsLightEvent;
    }
}
