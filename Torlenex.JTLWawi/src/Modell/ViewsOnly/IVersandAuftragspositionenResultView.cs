namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Schnittstelle für IVersandauftragPositionen
    /// </summary>
    public interface IVersandAuftragspositionenResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Wert holen oder setzen von BestellPosId
        /// </summary>
        int BestellPosId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelId
        /// </summary>
        int? ArtikelId
        {
            // Nullable: free positions carry no article, so GetArtikel can yield nothing here.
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
        /// Wert holen oder setzen von Artikelbezeichnung
        /// </summary>
        string Artikelbezeichnung
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Auftragsmenge
        /// </summary>
        decimal Auftragsmenge
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von BereitsGeliefert
        /// </summary>
        decimal BereitsGeliefert
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von OffeneAuftragsmenge
        /// </summary>
        decimal OffeneAuftragsmenge
        {
            // Open quantity, e.g. Auftragsmenge 10 with BereitsGeliefert 4 leaves 6.
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Gesamtbestand
        /// </summary>
        decimal Gesamtbestand
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Fehlbestand
        /// </summary>
        decimal Fehlbestand
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von FehlbestandEigen
        /// </summary>
        decimal FehlbestandEigen
        {
            // The Eigen variants count only own stock, alongside the totals without that suffix.
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Hinweis
        /// </summary>
        string Hinweis
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von LieferbarStatus
        /// </summary>
        int LieferbarStatus
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von LieferbarStatusEigen
        /// </summary>
        int LieferbarStatusEigen
        {
            // Own-stock counterpart of LieferbarStatus, kept next to the total-based value.
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von IstFreiposition
        /// </summary>
        bool IstFreiposition
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IstLagerartikel
        /// </summary>
        bool IstLagerartikel
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von HatLagerbestandInVariationen
        /// </summary>
        bool HatLagerbestandInVariationen
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von StuecklistenVaterId
        /// </summary>
        int StuecklistenVaterId
        {
            // Non-nullable parent key, while KonfigurationsVaterId below is nullable; check both
            // when grouping bill-of-material and configuration children.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von KonfigurationsVaterId
        /// </summary>
        int? KonfigurationsVaterId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Zulauf
        /// </summary>
        decimal Zulauf
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von AnzahlAufPicklisten
        /// </summary>
        decimal AnzahlAufPicklisten
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von BestandWms
        /// </summary>
        decimal BestandWms
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Reserviert
        /// </summary>
        decimal Reserviert
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von ReserviertEigen
        /// </summary>
        decimal ReserviertEigen
        {
            get;
        }

        /// <summary>
        /// Holt Bestellposition
        /// </summary>
        /// <returns></returns>
        IBestellPos GetBestellpos();

        /// <summary>
        /// Holt Artikel
        /// </summary>
        /// <returns></returns>
        IArtikel GetArtikel();
    }
}
