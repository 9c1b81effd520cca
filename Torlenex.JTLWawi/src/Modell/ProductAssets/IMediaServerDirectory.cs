/*
 * Declares a directory node per shop with a Del flag. ParentDirId is nullable, so a directory can
 * exist without a parent.
 */
namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    using System;
    
    public interface IMediaServerDirectory : IEntity, ISupportFeatures<IEntity>
    {
        int MedienDirId { get; set; }

        Nullable<int> ParentDirId { get; set; }

        string Name { get; set; }

        bool Del { get; set; }

        int ShopId { get; set; }
    }
}
