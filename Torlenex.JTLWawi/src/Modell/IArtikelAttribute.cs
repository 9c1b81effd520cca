/*
 * Read-only name and value attribute of one article, with its id and its owning IArtikel.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelAttribute : IEntity
    {
        IArtikel Artikel { get; }
        int ArtikelAttributeId { get; }
        int ArtikelId { get; }
        string Name { get; }
        string Value { get; }
    }
}
