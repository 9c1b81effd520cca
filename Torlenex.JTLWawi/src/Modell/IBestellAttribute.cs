/*
 * Read-only name and value attribute attached to one order by BestellungsId.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IBestellAttribute : IEntity
    {
        int BestellAttributeId { get; }
        int BestellungsId { get; }
        IBestellung Bestellung { get; }
        string Name { get; }
        string Wert { get; }
    }
}
