namespace Torlenex.Projects.SupplyConnect.Models
{
    /// <summary>
    /// Resetet uses 99, set apart from the regular modes 0 to 2.
    /// </summary>
    public enum ExecutionMode : byte
    {
        /// <summary>
        /// Manueller Import/Export
        /// </summary>
        Manuel = 0,

        /// <summary>
        /// Import/Export nach Cron
        /// </summary>
        ByCron = 1,

        /// <summary>
        /// Import/Export nach Interval
        /// </summary>
        ByInterval = 2,

        /// <summary>
        /// Zeitraum/Intervaldaten zurücksetzen
        /// </summary>
        Resetet = 99
    }
}
