namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität MerkmalWert.
    /// </summary>
    public interface IMerkmalWert : IEntity
    {
        IMerkmal Merkmal { get; }
        int? MerkmalId { get; set; }
        int MerkmalWertId { get; set; }
        string Wert { get; }
    }
}
