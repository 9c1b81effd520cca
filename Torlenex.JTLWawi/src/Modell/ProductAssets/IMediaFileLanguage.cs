namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    /// <summary>
    /// Gives a media file a Name and Beschreibung per SpracheId, identified by MedienDateiId
    /// together with SpracheId.
    /// </summary>
    public interface IMediaFileLanguage : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MedienDateiId { get; set; }

        int SpracheId { get; set; }

        string Name { get; set; }

        string Beschreibung { get; set; }
    }
}
