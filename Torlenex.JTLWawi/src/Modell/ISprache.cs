namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Sprache.
    /// </summary>
    public interface ISprache : IEntity
    {
        string Iso { get; }
    }
}
