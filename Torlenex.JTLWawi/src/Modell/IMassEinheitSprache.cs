using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität MassEinheitSprache.
    /// </summary>
    public interface IMassEinheitSprache : ILanguageEntity
    {
        string Name { get; set; }
    }
}
