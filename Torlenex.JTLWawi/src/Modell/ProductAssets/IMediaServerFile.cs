/*
 * Declares a file inside the directory named by MedienDirId, with a Del flag and ShopId. Size and
 * Time are nullable, so either may be unknown.
 */
namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    using System;
    
    public interface IMediaServerFile : IEntity, ISupportFeatures<IEntity>
    {
        int MedienFileId { get; set; }

        int MedienDirId { get; set; }

        string Name { get; set; }

        Nullable<int> Size { get; set; }

        Nullable<DateTime> Time { get; set; }

        bool Del { get; set; }

        int ShopId { get; set; }
    }
}
