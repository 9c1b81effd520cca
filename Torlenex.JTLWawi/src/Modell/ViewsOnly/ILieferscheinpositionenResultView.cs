using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Ergebnisview für die Funktion 'Lieferscheinpositionen'.
    /// </summary>
    public interface ILieferscheinpositionenResultView : IReadOnlyEntity
    {
        /// <summary>
        /// LieferscheinpositionsId
        /// </summary>
        int LieferscheinPosId { get; }

        /// <summary>
        /// BestellpositionsId
        /// </summary>
        int BestellPosId { get; }

        /// <summary>
        /// Artikelnummer
        /// </summary>
        string ArtikelNummer { get; }

        /// <summary>
        /// Artikelname
        /// </summary>
        string ArtikelName { get; }

        /// <summary>
        /// Anzahl
        /// </summary>
        decimal Menge { get; }

        /// <summary>
        /// Hinweis
        /// </summary>
        string Hinweis { get; }

        /// <summary>
        /// Stuecklisten-Vaterid
        /// </summary>
        int StuecklistenVaterId { get; }

        /// <summary>
        /// Konfigurations-Vater-ID
        /// </summary>
        int? KonfigurationsVaterId { get; }

        /// <summary>
        /// ArtikelId
        /// </summary>
        int ArtikelId { get; }

        /// <summary>
        /// The ids in the row are the keys these methods resolve.
        /// </summary>
        ILieferscheinPos GetLieferscheinPos();
        /// <summary>
        /// Resolves the order line the delivery note line came from.
        /// </summary>
        IBestellPos GetBestellPos();
        /// <summary>
        /// Resolves from ArtikelId.
        /// </summary>
        IArtikel GetArtikel();
    }
}
