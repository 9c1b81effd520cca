/*
 * Holds two entities: a warehouse-receipt workflow that puts a typed event and a fixed object type
 * over the base Workflow, and a price-check currency row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    internal class WarehouseReceiptWorkflow : Workflow, Torlenex.JTLWawi.Modell.Workflow.IWarehouseReceiptWorkflow
    {
        /// <summary>
        /// Not mapped, so only the inherited integer EventNumber is stored, and Event is a typed
        /// view over it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Torlenex.JTLWawi.Modell.Workflow.NWorkflowWarehouseReceiptEvent Event
        {
            get
            {
                // A plain cast with no range check, so a stored number with no matching member
                // comes back as an undefined enum value.
                return (Torlenex.JTLWawi.Modell.Workflow.NWorkflowWarehouseReceiptEvent)EventNumber;
            }
            set
            {
                EventNumber = (int)value;
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public override Torlenex.JTLWawi.Modell.Workflow.NWorkflowObjektType ObjectType
        {
            get
            {
                return Torlenex.JTLWawi.Modell.Workflow.NWorkflowObjektType.WarehouseReceipt;
            }
        }

        public WarehouseReceiptWorkflow()
        {
        }
    }

    public class PriceCheckCurrency
    {
        public PriceCheckCurrency()
        {
        }

        public int PreischeckWaehrungId { get; set; }
        public string Iso3 { get; set; }
        public decimal? Faktor { get; set; }
        public System.DateTime? Erstellt { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
