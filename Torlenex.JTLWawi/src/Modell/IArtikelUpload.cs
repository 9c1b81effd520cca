/*
 * Upload definition for an article, with name, description, file type and a Pflicht flag,
 * localized through IArtikelUploadSprache entries.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelUpload : IMultiLanguage<IArtikelUploadSprache>, IEntity, ICreateableEntity
    {
        int ArtikelUploadId { get; set; }
        int ArtikelId { get; set; }
        string Name { get; set; }
        string Beschreibung { get; set; }
        string DateiTyp { get; set; }
        bool Pflicht { get; set; }
        IArtikel Artikel { get; }
    }
}
