/*
 * Links one attribute to one shop by AttributId and ShopId, with settable navigation properties
 * for both ends.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    public interface IAttributShop : IEntity, ISupportFeatures<IEntity>
    {
        int AttributId { get; set; }
        int ShopId { get; set; }

        IAttribut Attribut { get; set; }
        IShop Shop { get; set; }
    }
}
