namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Link row between an article and a storage place.
    /// </summary>
    public interface IWarenLagerPlatzArtikel : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Index des Artikels.
        /// </summary>
        int ArtikelId { get; set; }

        /// <summary>
        /// Der Artikel.
        /// </summary>
        IArtikel Artikel { get; }

        /// <summary>
        /// Kommentar Position.
        /// </summary>
        string Kommentar_1 { get; set; }

        /// <summary>
        /// Nicht benutzt.
        /// </summary>
        string Kommentar_2 { get; set; }

        /// <summary>
        /// Index des Lagerplatzes.
        /// </summary>
        int WarenLagerPlatzId { get; set; }

        /// <summary>
        /// Referenz zum WarenlagerPlatz.
        /// </summary>
        IWarenLagerPlatz WarenLagerPlatz { get; }
    }
}
