/*
 * Ties a Merkmal to an optional BildId for an optional platform and shop, with an Inet flag. The
 * Chararistic navigation has no setter, so it can only be read here.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    public interface IChararisticImage : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MerkmalBildPlattformId { get; set; }

        int MerkmalId { get; set; }

        IMerkmal Chararistic { get; }

        Nullable<int> BildId { get; set; }

        Nullable<int> PlattformId { get; set; }

        Nullable<int> ShopId { get; set; }

        bool Inet { get; set; }
    }
}
