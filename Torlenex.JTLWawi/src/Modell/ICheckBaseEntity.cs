using System;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.Modell
{
    using System.Data.Linq;

    /// <summary>
    /// Gives an entity access to its database context and checks whether fields are unchanged.
    /// </summary>
    public interface ICheckBaseEntity
    {
        // Für jede Entity wird eine Instanz zur JTLWawi-DB benötigt.
        DataContext Ctx { get; }
        // Prüfen ob ein Feld unverändert ist
        bool IdCheck<T>(Expression<Func<T>> propertyExpression);
        /// <summary>
        /// Parameterless form of the unchanged check, applied to the entity's id.
        /// </summary>
        bool IdCheck();
    }
}
