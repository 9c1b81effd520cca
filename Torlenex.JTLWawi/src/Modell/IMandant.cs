namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Mandant.
    /// </summary>
    public interface IMandant : IEntity
    {
        string DB { get; set; }
        int MandantID { get; set; }
        string Name { get; set; }
    }
}
