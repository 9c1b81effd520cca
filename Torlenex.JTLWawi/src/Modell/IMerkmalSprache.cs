using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität MerkmalSprache.
    /// </summary>
    public interface IMerkmalSprache : ILanguageEntity
    {
        IMerkmal Merkmal { get; }
        int MerkmalId { get; set; }
    }
}
