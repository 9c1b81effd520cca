using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität MassEinheit.
    /// </summary>
    public interface IMassEinheit : IEntity
    {
        IMassEinheit BezugsMassEinheit { get; }
        IEnumerable<IMassEinheit> ChildMassEinheiten { get; }
    }
}
