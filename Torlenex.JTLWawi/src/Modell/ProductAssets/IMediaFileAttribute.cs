namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    /// <summary>
    /// Stores a Name and Wert string pair for a media file in one SpracheId, keyed by
    /// MediendateiAttributId.
    /// </summary>
    public interface IMediaFileAttribute : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MediendateiAttributId { get; set; }

        int MedienDateiId { get; set; }

        int SpracheId { get; set; }

        string Name { get; set; }

        string Wert { get; set; }
    }
}
