/*
 * Localized article name, descriptions and URL path per language and platform; Artikel is settable
 * and Platform read-only.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelSprache : ILanguageEntity, ICreateableEntity
    {
        int ArtikelId { get; set; }
        string Name { get; set; }
        string Beschreibung { get; set; }
        string KurzBeschreibung { get; set; }
        string UrlPfad { get; set; }
        IArtikel Artikel { get; set; }
        int PlatformId { get; set; }

        IPlattform Platform { get; }
    }
}
