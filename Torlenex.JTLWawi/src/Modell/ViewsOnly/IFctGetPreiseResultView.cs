using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// fct_Preis-Ergebnis
    /// </summary>
    public interface IFctGetPreiseResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Artikel-Id
        /// </summary>
        int ArtikelId { get; }

        /// <summary>
        /// Netto-Preis
        /// </summary>
        decimal NettoPreis { get; }

        /// <summary>
        /// Rabatt in %
        /// </summary>
        decimal Rabatt { get; }

        /// <summary>
        /// Rabatt-Preis (null bei Fehler)
        /// </summary>
        decimal? RabattierterNettoPreis { get; }

        /// <summary>
        /// Steuer in % (19.0)
        /// </summary>
        decimal Steuersatz { get; }

        /// <summary>
        /// brutto-preis nach Abzug aller Rabatte
        /// </summary>
        decimal? RabattierterBruttoPreis { get; }

        /// <summary>
        /// Artikel
        /// </summary>
        IArtikel GetArtikel();
    }
}
