/*
 * Declares a Steuerklasse with its id, Name and Standard flag, and its Steuersaetze as a read-only
 * sequence.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Steuerklasse.
    /// </summary>
    public interface ISteuerklasse : IEntity
    {
        IEnumerable<ISteuersatz> Steuersaetze { get; }
        string Name { get; set; }
        bool Standard { get; set; }
        int SteuerklasseId { get; set; }
    }
}
