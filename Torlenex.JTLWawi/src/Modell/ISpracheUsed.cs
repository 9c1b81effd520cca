/*
 * Declares SpracheUsed: a read-only SprachId and Sprache navigation, plus a writable SprachIdUsed,
 * Iso code and Standard flag.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität SpracheUsed.
    /// </summary>
    public interface ISpracheUsed : IEntity
    {
        string Iso { get; set; }
        int SprachId { get; }
        int SprachIdUsed { get; set; }
        ISprache Sprache { get; }
        bool Standard { get; set; }
    }
}
