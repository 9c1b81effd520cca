/*
 * Declares a user group with its id, name, IsAdmin flag, member users and IRechte entries, all of
 * them read-only.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität RechtBenutzerGruppe.
    /// </summary>
    public interface IRechtBenutzerGruppe : IEntity
    {
        IEnumerable<IBenutzer> Users { get; }
        bool IsAdmin { get; }
        string Name { get; }
        int UserGroupId { get; }
        IEnumerable<IRechte> Rechte { get; }
    }
}
