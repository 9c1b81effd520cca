using Catel.Data;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Ergebnis-Result: Auftragspositionen einer gefilterten Liste von Aufträgen
    /// </summary>
    public interface IAuftragAuftragspositionenResultView : IReadOnlyEntity
    {
        /// <summary>
        /// BestellpositionsId im Auftrag
        /// </summary>
        int BestellposId { get; }
        /// <summary>
        /// ArtikelId im Auftrag
        /// </summary>
        int ArtikelId { get; }
        /// <summary>
        /// Artikelbezeichnung im Auftrag
        /// </summary>
        string Artikelbezeichnung { get; }
        /// <summary>
        /// Artikelnummer im Auftrag
        /// </summary>
        string ArtikelNummer { get; }
        /// <summary>
        /// Hinweis im Auftrag
        /// </summary>
        string Hinweis { get; }
        /// <summary>
        /// Artikelanzahl im Auftrag
        /// </summary>
        decimal Anzahl { get; }
        /// <summary>
        /// bereits gelieferte Artikelanzahl im Auftrag
        /// </summary>
        decimal Geliefert { get; }
        /// <summary>
        /// bereits gutgeschrieben
        /// </summary>
        decimal Gutgeschrieben { get; }
        /// <summary>
        /// Nettopreis, pro Position im Auftrag
        /// </summary>
        decimal VkNetto { get; }
        /// <summary>
        ///  MWSt, pro Position im Auftrag
        /// </summary>
        decimal MwSt { get; }
        /// <summary>
        /// Bruttopreis, pro Position im Auftrag
        /// </summary>
        decimal VkBrutto { get; }
        /// <summary>
        /// Verfügbarer bestand des Artikels
        /// </summary>
        decimal Verfuegbar { get; }
        /// <summary>
        /// Lagerbestand des Artikels
        /// </summary>
        decimal Lagerbestand { get; }
        /// <summary>
        /// Zulauf für den Artikel aus Lieferantenbestellungen
        /// </summary>
        decimal Zulauf { get; }
        /// <summary>
        /// Einkaufsliste des Artikels
        /// </summary>
        decimal Einkaufsliste { get; }

        /// <summary>
        /// Loads the order line for BestellposId; the quantities above come from the result row,
        /// not from this entity.
        /// </summary>
        IBestellPos GetBestellpos();
        /// <summary>
        /// Loads the article for ArtikelId; stock figures in the row may differ from the current
        /// article state.
        /// </summary>
        IArtikel GetArtikel();
    }
}
