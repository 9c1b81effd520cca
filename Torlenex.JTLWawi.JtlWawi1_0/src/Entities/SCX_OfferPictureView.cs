/*
 * Entity linking a ProductId and ShopId to a picture's ScxHash, with Sorting as an integer order
 * value.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferPictureView : EfBaseEntity
{
    public int ProductId { get; set; }

    public int ShopId { get; set; }

    public int Sorting { get; set; }

    public string ScxHash { get; set; }
}
