namespace Torlenex.JTLWawi.Modell.V101000.Shipment
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IShipmentConfiguration101000
    {
        /// <summary>
        /// Artikelbreite von
        /// </summary>
        int ArtikelBreiteVon { get; set; }

        /// <summary>
        /// Artikelbreite bis
        /// </summary>
        int ArtikelBreiteBis { get; set; }

        /// <summary>
        /// Artikelhöhe von
        /// </summary>
        int ArtikelHoeheVon { get; set; }

        /// <summary>
        /// Artikelhöhe bis
        /// </summary>
        int ArtikelHoeheBis { get; set; }

        /// <summary>
        /// Artikellänge von
        /// </summary>
        int ArtikelLaengeVon { get; set; }

        /// <summary>
        /// Artikellänge bis
        /// </summary>
        int ArtikelLaengeBis { get; set; }
    }
}
