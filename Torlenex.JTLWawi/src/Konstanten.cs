namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Im Stammdatenbereich unter Einstellungen - Kategoriepfade kann man den Trenner für Kategoriepfade innerhalb folgender Felder festlegen:
    /// Hersteller, Lieferant, Notizen, Auftragsnummer, Kategorie, Detailansicht, Beschreibung, Erweiterte Ansicht - Beschreibung, Erweiterte, Ansicht - Technische-Daten, Erweiterte Ansicht - Besonderheiten, Zusatzfelder 1, Zusatzfelder 2, Zusatzfelder 3, Zusatzfelder 4, Zusatzfelder 5, Zusatzfelder 6, Zusatzfelder 7, Zusatzfelder 8, Zusatzfelder 9, Zusatzfelder 10
    /// 
    /// 
    /// UPDATE tSetting SET cWert = '->' WHERE cName = 'KategoriePfadTrenner'
    /// </summary>
    public static class Konstanten
	{
		/// <summary>
		/// Trenner für Kategoriepfade.
		/// </summary>
		public const string KategorieDelimiter = "->";
    }
}
