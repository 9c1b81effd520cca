/*
 * Links one customer id to one label id as a creatable entity.
 */
namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    public interface ICustomerLabel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int KundeId { get; set; }
        int LabelId { get; set; }
    }
}
