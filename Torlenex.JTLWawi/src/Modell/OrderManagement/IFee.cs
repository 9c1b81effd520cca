/*
 * Declares a fee type with Name and NameExtern, where Typ is an unconstrained int rather than an
 * enum.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    public interface IFee : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int GebuehrtypId { get; set; }

        string Name { get; set; }

        string NameExtern {  get; set; }

        int Typ {  get; set; }
    }
}
