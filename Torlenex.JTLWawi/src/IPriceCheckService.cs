namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Dienst der Preisprüfung.
    /// </summary>
    public interface IPriceCheckService : IBaseService
    {
    }
}
