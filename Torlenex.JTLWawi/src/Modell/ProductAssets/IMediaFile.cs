/*
 * Declares a media file for an ArtikelId with Pfad, Url, Kategorie and Typ strings. Its Sort is a
 * nullable short, so ordering may be left unset.
 */
namespace Torlenex.JTLWawi.Modell.ProductAssets
{
    using System;
    
    public interface IMediaFile : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int MedienDateiId { get; set; }

        int ArtikelId { get; set; }

        string Pfad { get; set; }

        string Url { get; set; }

        string Kategorie { get; set; }

        string Typ { get; set; }

        Nullable<short> Sort { get; set; }
    }
}
