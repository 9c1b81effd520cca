/*
 * Entity context that can be cancelled and disposed, exposing its offer as an IBestellung.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Context
{
    public interface IOfferContext : IEntityContext
    {
        IBestellung Offer { get; }
    }
}
