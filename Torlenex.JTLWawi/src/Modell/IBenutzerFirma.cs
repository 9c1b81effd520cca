/*
 * Links a user to a company under one MandantId; User is the only navigation here that has a
 * setter.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IBenutzerFirma : IEntity, ICreateableEntity
    {
        int MandantId { get; set; }
        IMandant Mandant { get; }
        int UserId { get; set; }
        IBenutzer User { get; set; }
        int FirmaId { get; set; }
        IFirma Firma { get; }
    }
}
