/*
 * Contact person linked to a customer by a nullable KundeId and its IKunde.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IAnsprechpartnerKunden : IAnsprechpartner, ICreateableEntity
    {
        int? KundeId { get; set; }
        IKunde Kunde { get; set; }
    }
}
