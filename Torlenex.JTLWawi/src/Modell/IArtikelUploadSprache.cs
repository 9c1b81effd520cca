/*
 * Per-language name and description for the upload identified by ArtikelUploadId.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelUploadSprache : ILanguageEntity, ICreateableEntity
    {
        int ArtikelUploadId { get; set; }
        string Name { get; set; }
        string Beschreibung { get; set; }
    }
}
