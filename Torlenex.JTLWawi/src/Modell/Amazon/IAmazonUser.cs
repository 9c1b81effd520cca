/*
 * Describes an Amazon user record with integer UserId and Plattform codes, a FirmaId that may be
 * null, an AuthToken string and a Name.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Modell.Amazon
{
    public interface IAmazonUser : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int UserId { get; set; }
        int? FirmaId { get; set; }
        string AuthToken { get; set; }
        string Name { get; set; }
        int Plattform { get; set; }
    }
}
