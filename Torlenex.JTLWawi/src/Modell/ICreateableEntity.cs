namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Kennzeichnet Entitäten, die über CreateInstance neu angelegt werden können.
    /// </summary>
    public interface ICreateableEntity : IEntity
    {
    }
}
