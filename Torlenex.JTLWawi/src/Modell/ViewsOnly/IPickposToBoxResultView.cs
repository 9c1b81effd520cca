using System;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Schnittstelle für IPickPosToBoxResult
    /// </summary>
    public interface IPickposToBoxResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Wert holen oder setzen von RowNumber
        /// </summary>
        long? RowNumber
        {
            // Nullable row counter produced by the view; do not use it as a stable key across
            // reads.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelNummer
        /// </summary>
        string ArtikelNummer
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelName
        /// </summary>
        string ArtikelName
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von EAN
        /// </summary>
        string Ean
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von HAN
        /// </summary>
        string Han
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ASIN
        /// </summary>
        string Asin
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von UPC
        /// </summary>
        string Upc
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ISBN
        /// </summary>
        string Isbn
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von EinheitName
        /// </summary>
        string EinheitName
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IsCharge
        /// </summary>
        bool IsCharge
        {
            // When true, Charge carries the batch value for this row.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IsMhd
        /// </summary>
        bool IsMhd
        {
            // When true, Mhd and MhdText carry the best-before data; Mhd is non-nullable, so it
            // always holds some date.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IsTeilbar
        /// </summary>
        bool IsTeilbar
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelId
        /// </summary>
        int? ArtikelId
        {
            // Nullable, so GetArtikel may have no article to resolve for a row without one.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von GesamtAnzahl
        /// </summary>
        decimal GesamtAnzahl
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von GesamtAnzahlInBox
        /// </summary>
        decimal GesamtAnzahlInBox
        {
            // Quantity already packed into the box; compare with GesamtAnzahl to get what is still
            // open, e.g. 5 total and 3 in box leaves 2.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Charge
        /// </summary>
        string Charge
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Mhd
        /// </summary>
        DateTime Mhd
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LastDate
        /// </summary>
        DateTime? LastDate
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von MhdText
        /// </summary>
        string MhdText
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellungId
        /// </summary>
        int BestellungId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmId
        /// </summary>
        int LhmId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmNummer
        /// </summary>
        string LhmNummer
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellNummer
        /// </summary>
        string BestellNummer
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Bild
        /// </summary>
        int Bild
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von MaxLastDate
        /// </summary>
        DateTime? MaxLastDate
        {
            // Upper bound of LastDate across the grouped rows; null when no row has a date.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von MinLastDate
        /// </summary>
        DateTime? MinLastDate
        {
            // Lower bound of LastDate across the grouped rows; null when no row has a date.
            get;
        }

        /// <summary>
        /// Holt Artikel
        /// </summary>
        /// <returns></returns>
        IArtikel GetArtikel();

        /// <summary>
        /// Holt Bestellung
        /// </summary>
        /// <returns></returns>
        IBestellung GetBestellung();

        /// <summary>
        /// Holt Lhm
        /// </summary>
        /// <returns></returns>
        Torlenex.JTLWawi.Modell.Warehouse.ILhm GetLhm();
    }
}
