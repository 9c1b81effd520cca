namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Interface für eine verpackte Seriennummer 
    /// </summary>
    public interface IWarehousePackedSerialnumber : IEntity, ICreateableEntity
    {
        /// <summary>
        /// Der Schlüssel
        /// </summary>
        int WmsBoxenPackVerpackteSerNosId { get; set; }

        /// <summary>
        /// Die Id für die Bestellung
        /// </summary>
        int BestellungId { get; set; }
        
        /// <summary>
        /// Die Id für die Bestellpos
        /// </summary>
        int BestellPosId { get; set; }

        /// <summary>
        /// Die Bestellung
        /// </summary>
        IBestellung Order { get; }

        /// <summary>
        /// Bestellpos
        /// </summary>
        IBestellPos OrderPos { get; }

        /// <summary>
        /// Id des Artikels
        /// </summary>
        int ArtikelId { get; set; }

        /// <summary>
        /// Der Artikel
        /// </summary>
        IArtikel Article { get; }

        /// <summary>
        /// Die Seriennummer
        /// </summary>
        string SerialNumber { get; set; }
    }
}
