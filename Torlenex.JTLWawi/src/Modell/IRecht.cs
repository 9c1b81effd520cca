/*
 * Declares the Recht entity as a tree: an optional parent Vater with its RechtVaterId, the
 * Children below it, and the related IRechte entries exposed as Groups.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Recht.
    /// </summary>
    public interface IRecht : IEntity
    {
        IRecht Vater { get; set; }
        IEnumerable<IRecht> Children { get; }
        int RechtId { get; set; }
        int? RechtVaterId { get; set; }
        IEnumerable<IRechte> Groups { get; }
    }
}
