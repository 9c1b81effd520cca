/*
 * Declares an internal, read-only shape for one order position row, visible only inside this
 * assembly. Quantities and prices are decimal? and may be null, while the ids, Sort and
 * StuecklistenVater are plain int.
 */
namespace Torlenex.JTLWawi.Modell.ViewsOnly.V120000.OrderManangement
{
    internal interface IViewOfferPosition
    {
        int BestellungId { get; }
        int BestellposId { get; }
        int ArtikelId { get; }
        string String { get; }
        string ArtNr { get; }
        string Hinweis { get; }
        decimal? Anzahl { get; }
        decimal? VKNetto { get; }
        decimal? MwSt { get; }
        decimal? VKBrutto { get; }
        decimal? Verfuegbar { get; }
        decimal? Lagerbestand { get; }
        decimal? Zulauf { get; }
        decimal? AufEinkaufsliste { get; }
        int Sort { get; }
        bool LagerAktiv { get; }
        int StuecklistenVater { get; }
        int? KonfigurationsVater { get; }
    }
}
