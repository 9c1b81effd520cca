/*
 * Watches the WmsByLight table through an EntityChangeNotifier on the base class's Context. On
 * each reported change it computes a three-part diff of the results, raises the pick-by-light
 * event with it and then calls SetCurrentState. The notifier's Error event is only logged.
 * DisposeManaged detaches both handlers before disposing the notifier.
 */
using System.Linq;
using System.Threading.Tasks;

using Common.Logging;
using Torlenex.DbChangeNotify;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class ServiceBrokerWarehouseActionListener : WarehouseActionListener
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ServiceBrokerWarehouseActionListener));

        private readonly EntityChangeNotifier<WmsByLight, Storage.JtlWawiDbContext> _entityChangeNotifier;

        public ServiceBrokerWarehouseActionListener(string connectionString) :
            base(connectionString)
        {
            // The x => true predicate accepts every WmsByLight row, so no change is filtered out.
            _entityChangeNotifier = new EntityChangeNotifier<WmsByLight, Storage.JtlWawiDbContext>(
                Context,
                x => true,
                true
            );

            _entityChangeNotifier.Changed += EntityChangeNotifier_Changed;
            _entityChangeNotifier.Error += EntityChangeNotifier_Error;
        }

        private void EntityChangeNotifier_Error(object sender, NotifierErrorEventArgs e)
        {
            // The notifier does not register again after an error, so from here on no pick-by-light
            // change is reported.
            logger.ErrorFormat("Pick-by-Light Änderungen werden nicht mehr gemeldet: {0} {1} {2}", e.Reason.Type, e.Reason.Info, e.Reason.Source);
        }

        private void EntityChangeNotifier_Changed(object sender, EntityChangeEventArgs<WmsByLight> e)
        {
            // GetDiff returns a three-item tuple whose items go, in order, into the event
            // arguments below.
            var changes = GetDiff(e.Results.ToArray());
            // Setting ContinueListening keeps the notifier reporting after this change.
            e.ContinueListening = true;

            // The event's task is not awaited, so SetCurrentState runs while handlers may still be
            // running.
            OnWmsLightEvent(
                new WmsByLightEventHandlerArgs(
                    changes.Item1,
                    changes.Item2,
                    changes.Item3
                )
            ).ContinueWith(AfterWmsLightEvent);


            SetCurrentState();
        }

        private void AfterWmsLightEvent(Task obj)
        {

        }

        /// <summary>
        /// Detaching the handlers first keeps late notifications from reaching this listener while
        /// the notifier is being disposed.
        /// </summary>
        protected override void DisposeManaged()
        {
            _entityChangeNotifier.Changed -= EntityChangeNotifier_Changed;
            _entityChangeNotifier.Error -= EntityChangeNotifier_Error;
            _entityChangeNotifier.Dispose();

            base.DisposeManaged();
        }
    }
}
