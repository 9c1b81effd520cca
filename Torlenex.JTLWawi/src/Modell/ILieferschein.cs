/*
 * Declares a delivery slip tied to an order through BestellungId, with its lines, packets and
 * creating user. Unlike the supplier types above it implements only IEntity, though it still has
 * an Erstellt date.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Lieferschein.
    /// </summary>
    public interface ILieferschein : IEntity
    {
        int UserId { get; set; }
        IBenutzer User { get; set; }
        IBestellung Bestellung { get; }
        ILieferantenBestellung LieferantenBestellung { get; }
        IEnumerable<ILieferscheinPos> Posten { get; }
        IEnumerable<IVersand> Pakete { get; }
        int BestellungId { get; set; }
        DateTime? Erstellt { get; set; }
        string Hinweis { get; set; }
        int LieferscheinId { get; set; }
        string LieferscheinNr { get; set; }
    }
}
