using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität MerkmalWertSprache.
    /// </summary>
    public interface IMerkmalWertSprache : ILanguageEntity
    {
        int MerkmalWertId { get; set; }
    }
}
