/*
 * Event data carrying three read-only collections of IWmsByLight entries: new, removed and
 * changed.
 */
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi
{
    public class WmsByLightEventHandlerArgs : System.EventArgs
    {
        public WmsByLightEventHandlerArgs(IReadOnlyCollection<IWmsByLight> newEntries, IReadOnlyCollection<IWmsByLight> removedEntries, IReadOnlyCollection<IWmsByLight> changedEntries)
        {
            // A null argument becomes an empty list, so handlers can enumerate all three
            // properties without null checks.
            this.NewEntries      = newEntries ?? new List<IWmsByLight>();
            this.RemovedEntries  = removedEntries ?? new List<IWmsByLight>();
            this.ChangedEntries  = changedEntries ?? new List<IWmsByLight>();
        }

        public IReadOnlyCollection<IWmsByLight> NewEntries { get; }
        public IReadOnlyCollection<IWmsByLight> RemovedEntries { get; }
        public IReadOnlyCollection<IWmsByLight> ChangedEntries { get; }
    }
}
