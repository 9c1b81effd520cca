namespace Torlenex.JTLWawi.Repositories
{
    /// <summary>
    /// Gemeinsame, nicht typisierte Basis aller Entity-Repositories; die Dienste halten ihre
    /// Repositories verzögert (LazyDisposable) und geben sie mit sich frei.
    /// </summary>
    public interface IEntityRepository : System.IDisposable
    {
    }
}
