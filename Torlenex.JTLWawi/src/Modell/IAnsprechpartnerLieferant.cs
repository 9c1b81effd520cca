/*
 * Contact person linked by a nullable LieferantId to an ILieferant.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IAnsprechpartnerLieferant : IAnsprechpartner, ICreateableEntity
    {
        int? LieferantId { get; set; }
        ILieferant Lieferant { get; set; }
    }
}
