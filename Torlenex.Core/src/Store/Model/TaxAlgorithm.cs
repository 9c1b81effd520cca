namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Entspricht den Kalkulationsarten der Steuerberechnung
    /// </summary>
    public enum TaxAlgorithm
    {
        /// <summary>
        /// Anteilsweise nach prozentualem Vorkommen
        /// </summary>
        Proportionally,

        /// <summary>
        /// Der höchsten im Dokument vorkommenden Steuerbetrag
        /// </summary>
        Highest
    }
}
