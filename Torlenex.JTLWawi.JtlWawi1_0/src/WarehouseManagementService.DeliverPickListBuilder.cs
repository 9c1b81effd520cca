// Used by WarehouseManagementService.PublicMethods DeliverPickListAsync / GetDeliveryNoteAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    internal partial class WarehouseManagementService
    {
        private partial class DeliverPickListBuilder
        {
            /// <summary>
            /// A builder bound to no order: packages added to it stay in a dictionary of its own.
            /// </summary>
            public DeliverPickListBuilder()
                : this(0, 0, new Dictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>>())
            {
            }

            /// <summary>
            /// The running number (tLaufendeNummern) given with UseDeliverySlipNumberConfiguration. Its
            /// task fails with an InvalidOperationException when no running number was given, so the
            /// delivery stops before it writes anything.
            /// </summary>
            public Task<NumberCicle> DeliverPickNumberCircleConfiguration =>
                DeliverySlipNumberConfiguration is NumberCicle numberCicle
                    ? Task.FromResult(numberCicle)
                    : Task.FromException<NumberCicle>(new InvalidOperationException("Die Nummer Generatoren Konfiguration kann nicht verarbeitet werden."));

            /// <summary>
            /// The state the delivery books with; IDeliverPickListBuilder has no step to give one, so it
            /// stays null and the state is taken from the pick list.
            /// </summary>
            public Task<PickListState> PickListState { get; }

            /// <summary>
            /// Whether the delivery is rolled back instead; IDeliverPickListBuilder has no step to ask
            /// for it, so it is false.
            /// </summary>
            public Task<bool> Rollback { get; } = Task.FromResult(false);
        }
    }
}
