/*
 * Declares the NumberCicle entity, a creatable entity with a Name, an optional current Nummer,
 * Prefix and Suffix texts, a target Table and Column, and an optional link to a company.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität NumberCicle.
    /// </summary>
    public interface INumberCicle : IEntity, ICreateableEntity
    {
        IFirma Company { get; set; }
        string Column { get; set; }
        int? FirmaId { get; set; }
        int LaufendeNummerId { get; set; }
        string Name { get; set; }
        int? Nummer { get; set; }
        string Prefix { get; set; }
        string Suffix { get; set; }
        string Table { get; set; }
    }
}
