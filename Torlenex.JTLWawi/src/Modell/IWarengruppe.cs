/*
 * Describes a Warengruppe by its integer id and name.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IWarengruppe : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int WarengruppeId { get; set; }
        string Name { get; set; }
    }
}
