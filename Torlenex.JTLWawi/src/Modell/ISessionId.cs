namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität SessionId.
    /// </summary>
    public interface ISessionId : IEntity
    {
        int UserId { get; set; }
        IBenutzer User { get; set; }
    }
}
