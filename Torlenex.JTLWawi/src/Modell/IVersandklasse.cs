/*
 * Describes a shipping class by id and name and exposes its articles as a read-only sequence.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    public interface IVersandklasse : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int VersandklasseId { get; set; }
        string Name { get; set; }
        IEnumerable<IArtikel> Artikels { get; }
    }
}
