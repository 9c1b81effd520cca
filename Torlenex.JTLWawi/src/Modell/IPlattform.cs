/*
 * Declares the Plattform entity: a numeric id, Ident and Name texts, an Inet flag and a Waehrung
 * text, all writable.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Plattform.
    /// </summary>
    public interface IPlattform : IEntity
    {
        string Ident { get; set; }
        bool Inet { get; set; }
        string Name { get; set; }
        int PlattformId { get; set; }
        string Waehrung { get; set; }
    }
}
