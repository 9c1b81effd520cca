namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität SteuerSchluessel.
    /// </summary>
    public interface ISteuerSchluessel : IEntity
    {
        int SteuerschluesselId { get; set; }
    }
}
