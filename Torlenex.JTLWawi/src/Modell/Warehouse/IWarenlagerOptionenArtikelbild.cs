/*
 * Entity contract for a named entry with a CustomName alternative, a nullable sort position and
 * its own key.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public interface IWarenlagerOptionenArtikelbild : IEntity, ISupportFeatures<IEntity>
    {
        string CustomName { get; set; }

        string Name { get; set; }

        int? Sort { get; set; }

        int WarenlagerOptionenArtikelbildId { get; set; }
    }
}
