namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILagerArtikel
    /// </summary>
    public interface ILagerArtikel : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LagerArtikelId
        /// </summary>
        int LagerArtikelId
        {
            // Entity for a single stocked item carrying a serial number and purchase price.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von ArticleId
        /// </summary>
        int ArticleId
        {
            get;
            set;
        }

        /// <summary>
        /// Holt Artikel
        /// </summary>
        IArtikel Article
        {
            // Read-only navigation resolved from ArticleId; change the id to re-point it.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Seriennummer
        /// </summary>
        string Seriennummer
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Ek
        /// </summary>
        decimal Ek
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Beschreibung1
        /// </summary>
        string Beschreibung1
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Beschreibung2
        /// </summary>
        string Beschreibung2
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellPosId
        /// </summary>
        int? BestellPosId
        {
            // Nullable: an item need not be tied to an order position.
            get;
            set;
        }

        /// <summary>
        /// Holt Bestellposition
        /// </summary>
        IBestellPos BestellPos
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferscheinPosId
        /// </summary>
        int? LieferscheinPosId
        {
            // Nullable: set when the item is tied to a delivery slip position; LieferscheinPos is
            // read-only and follows the id.
            get;
            set;
        }

        /// <summary>
        /// Holt Lieferscheinposition
        /// </summary>
        ILieferscheinPos LieferscheinPos
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferantId
        /// </summary>
        int? LieferantId
        {
            // Nullable supplier link; Lieferant is read-only and follows this id.
            get;
            set;
        }

        /// <summary>
        /// Holt Lieferant
        /// </summary>
        ILieferant Lieferant
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerId
        /// </summary>
        int? WarenlagerId
        {
            // Nullable: an item may have no warehouse assigned.
            get;
            set;
        }

        /// <summary>
        /// Holt Warenlager
        /// </summary>
        IWarenLager Warenlager
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferantenBestellungId
        /// </summary>
        int? LieferantenBestellungId
        {
            get;
            set;
        }

        /// <summary>
        /// Holt LieferantenBestellung
        /// </summary>
        ILieferantenBestellung LieferantenBestellung
        {
            get;
        }
    }
}
