/*
 * Base for warehouse listeners that open their own database context on the given connection string
 * and expose its WMS-by-light rows. A snapshot of those rows is taken at construction and can be
 * refreshed with SetCurrentState. GetDiff ignores the snapshot and returns the current state as
 * its middle item, with both outer items empty.
 */
using System;
using System.Linq;
using Common.Logging;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal abstract class WarehouseActionListener : WarehouseActionListenerBase
    {
        /// <summary>
        /// Snapshot of the rows, replaced only by SetCurrentState.
        /// </summary>
        private WmsByLight[] _lastState;

        public WarehouseActionListener(string connectionString)
        {
            Context = new JtlWawiDbContext(connectionString);
            _lastState = Context.WmsByLights.ToArray();
        }

        protected JtlWawiDbContext Context { get; }

        public override IQueryable<IWmsByLight> WmsByLights
        {
            get
            {
                CheckDisposed();
                return Context.WmsByLights;
            }
        }

        protected Tuple<WmsByLight[], WmsByLight[], WmsByLight[]> GetDiff(WmsByLight[] currentState)
        {
            return new Tuple<WmsByLight[], WmsByLight[], WmsByLight[]>(new WmsByLight[0], currentState, new WmsByLight[0]);
        }

        protected void SetCurrentState() => _lastState = Context.WmsByLights.ToArray();

        protected override void DisposeManaged()
        {
            // The context opened in the constructor is disposed here.
            Context.Dispose();
            base.DisposeManaged();
        }
    }

    internal class PeriodicWarehouseActionListener : WarehouseActionListener, IWarehouseActionListener
    {
        public PeriodicWarehouseActionListener(string connectionString) : base(connectionString)
        {
        }
    }
}
