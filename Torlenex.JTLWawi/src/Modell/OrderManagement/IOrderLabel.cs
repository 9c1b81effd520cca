/*
 * Links an AuftragId to a LabelId, in the same shape as IInvoiceLabel and IProductLabel.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    public interface IOrderLabel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int AuftragId { get; set; }

        int LabelId { get; set; }
    }
}
