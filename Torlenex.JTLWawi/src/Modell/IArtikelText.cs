/*
 * Article description and short description stored per SprachId, with plain ids and no navigation
 * objects.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelText : IEntity, ICreateableEntity
    {
        int ArtikelId { get; set; }
        string Beschreibung { get; set; }
        string KurzBeschreibung { get; set; }
        int SprachId { get; set; }
    }
}
