namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Dienst des Mahnwesens.
    /// </summary>
    public interface IDunningService : IBaseService
    {
    }
}
