/*
 * Ties a Merkmalwert to an optional BildId for an optional platform and shop, with an Inet flag.
 * The ChararisticValue navigation has only a getter, so it can only be read through this
 * interface.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    public interface IChararisticValueImage : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MerkmalwertBildPlattformId { get; set; }

        int MerkmalwertId { get; set; }

        IMerkmalWert ChararisticValue { get; }

        Nullable<int> BildId { get; set; }

        Nullable<int> PlattformId { get; set; }

        Nullable<int> ShopId { get; set; }

        bool Inet { get; set; }
    }
}
