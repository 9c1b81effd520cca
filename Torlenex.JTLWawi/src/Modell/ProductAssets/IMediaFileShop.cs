namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    /// <summary>
    /// Holds per-shop state of a media file as two bool flags, Inet and DelInet.
    /// </summary>
    public interface IMediaFileShop : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MedienDateiId { get; set; }

        int ShopId { get; set; }

        bool Inet { get; set; }

        bool DelInet { get; set; }
    }
}
