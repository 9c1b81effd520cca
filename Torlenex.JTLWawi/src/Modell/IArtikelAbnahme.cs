/*
 * Per article and customer group, the decimal Intervall and Mindestabnahme values, each with a
 * read-only navigation.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelAbnahme : IEntity, ICreateableEntity
    {
        int ArtikelId { get; set; }
        IArtikel Artikel { get; }
        int KundengruppenId { get; set; }
        IKundenGruppe Kundengruppe { get; }
        decimal Intervall { get; set; }
        decimal Mindestabnahme { get; set; }
    }
}
