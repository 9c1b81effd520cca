namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Kennzeichnet nur lesbare Entitäten (Views und Funktionsergebnisse).
    /// </summary>
    public interface IReadOnlyEntity : IEntity
    {
    }
}
