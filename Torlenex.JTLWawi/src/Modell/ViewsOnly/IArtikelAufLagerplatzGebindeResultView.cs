using System;
using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// ArtikelAufLagerplatzGebinde-Result
    /// </summary>
    public interface IArtikelAufLagerplatzGebindeResultView : IReadOnlyEntity
    {
        /// <summary>
        /// RowNum
        /// </summary>
        int? Rownum { get; }

        /// <summary>
        /// ArtikelId
        /// </summary>
        int ArtikelId { get; }

        /// <summary>
        /// ArticleNumber
        /// </summary>
        string ArticleNumber { get; }

        /// <summary>
        /// ArtikelName
        /// </summary>
        string ArtikelName { get; }

        /// <summary>
        /// GesAnzahl
        /// </summary>
        decimal GesAnzahl { get; }

        /// <summary>
        /// GesAnzahlRes
        /// </summary>
        decimal GesAnzahlRes { get; }

        /// <summary>
        /// IsCharge
        /// </summary>
        bool IsCharge { get; }

        /// <summary>
        /// IsMhd
        /// </summary>
        bool IsMhd { get; }

        /// <summary>
        /// EAN
        /// </summary>
        string Ean { get; }

		/// <summary>
        /// Upc
        /// </summary>
        string Upc { get; }

        /// <summary>
        /// ASIN
        /// </summary>
        string Asin { get; }

        /// <summary>
        /// ISBN
        /// </summary>
        string Isbn { get; }

        /// <summary>
        /// HAN
        /// </summary>
        string Han { get; }

        /// <summary>
        /// Teilbar
        /// </summary>
        bool Teilbar { get; }

        /// <summary>
        /// Charge
        /// </summary>
        string Charge { get; }

        /// <summary>
        /// MHD
        /// </summary>
        DateTime? Mhd { get; }

        /// <summary>
        /// Bild
        /// </summary>
        bool Bild { get; }

        /// <summary>
        /// AnzahlGebinde
        /// </summary>
        decimal AnzahlGebinde { get; }

        /// <summary>
        /// EAN-Gebinde
        /// </summary>
        string EanGebinde { get; }

        /// <summary>
        /// UPC-Gebinde
        /// </summary>
        string UpcGebinde { get; }

        /// <summary>
        /// Gebinde gefunden?
        /// </summary>
        bool Gebinde { get; }

        /// <summary>
        /// Artikel
        /// </summary>
        IArtikel GetArtikel();
    }
}
