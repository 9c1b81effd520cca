/*
 * Declares the Merkmal entity: a numeric id, a read-only name, an optional NMerkmalType, and its
 * values as a read-only sequence.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Merkmal.
    /// </summary>
    public interface IMerkmal : IEntity
    {
        IEnumerable<IMerkmalWert> Werte { get; }
        int MerkmalId { get; set; }
        string Name { get; }
        NMerkmalType? Typ { get; }
    }
}
