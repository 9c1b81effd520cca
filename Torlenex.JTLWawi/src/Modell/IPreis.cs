namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Preis.
    /// </summary>
    public interface IPreis : IEntity
    {
    }
}
