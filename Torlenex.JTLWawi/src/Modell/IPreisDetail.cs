namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität PreisDetail.
    /// </summary>
    public interface IPreisDetail : IEntity
    {
    }
}
