using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V104000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Result-ArtikelAufLagerplatz
    /// </summary>
    public interface INachschubListeResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Artikel-ID
        /// </summary>
        int ArtikelId { get; }

        /// <summary>
        /// Artikel-Nummer
        /// </summary>
        string ArtikelNummer { get; }

        /// <summary>
        /// Artikel-Name
        /// </summary>
        string ArtikelName { get; }

        /// <summary>
        /// EAN
        /// </summary>
        string Ean { get; }

        /// <summary>
        /// HAN
        /// </summary>
        string Han { get; }

        /// <summary>
        /// ISBN
        /// </summary>
        string Isbn { get; }

        /// <summary>
        /// ASIN
        /// </summary>
        string Asin { get; }

		/// <summary>
        /// Upc
        /// </summary>
        string Upc { get; }

        /// <summary>
        /// IsCharge
        /// </summary>
        bool IsCharge { get; }

        /// <summary>
        /// IsMHD
        /// </summary>
        bool IsMhd { get; }

        /// <summary>
        /// WarenLagerPlatzId
        /// </summary>
        int WarenLagerPlatzId { get; }

        /// <summary>
        /// mindestens benoetigte Menge
        /// </summary>
        decimal BenoetigteMenge { get; }

        /// <summary>
        /// Menge
        /// </summary>
        decimal Menge { get; }

        /// <summary>
        /// WarenlagerPlatzName
        /// </summary>
        string WarenlagerPlatzName { get; }

        /// <summary>
        /// Sortierungsnummer
        /// </summary>
        int? Sortierung { get; }

        /// <summary>
        /// maximale Menge
        /// </summary>
        decimal MengeMax { get; }

        /// <summary>
        /// gibt es ein Bild für den Artikel
        /// </summary>
        int Bild { get; }

        /// <summary>
        /// RowNum
        /// </summary>
        long? RowNumber { get; }

        /// <summary>
        /// Resolves from ArtikelId; stock figures in the row are a snapshot from the query.
        /// </summary>
        IArtikel GetArtikel();
        /// <summary>
        /// Resolves from WarenLagerPlatzId, which is non-nullable here, so every row names a bin.
        /// </summary>
        IWarenLagerPlatz GetWarenLagerPlatz();
    }
}
