/*
 * Links a RechnungId to a LabelId, with no key of its own in this contract.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    public interface IInvoiceLabel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int RechnungId { get; set; }

        int LabelId { get; set; }
    }
}
