using System.ComponentModel.DataAnnotations;

namespace Torlenex.Projects.JobLog.ViewModels
{
    /// <summary>
    /// The order of members sets their underlying values; DateSelectionModeConverter maps
    /// everything but year and month to day selection.
    /// </summary>
    internal enum DateFormatFilter
    {
        /// <summary>
        /// 30 Tage Filter aktivieren
        /// </summary>
        [Display(Name = "Letzten 30 Tage")]
        Last30Days,

        /// <summary>
        /// 90 Tage Filter aktivieren
        /// </summary>
        [Display(Name = "Letzten 90 Tage")]
        Last90Days,

        /// <summary>
        /// 360 Tage Filter aktivieren
        /// </summary>
        [Display(Name = "Letzten 360 Tage")]
        Last360Days,

        /// <summary>
        /// Zeitspanne Filter aktivieren
        /// </summary>
        [Display(Name = "Jahr filtern")]
        FilterYear,

        /// <summary>
        /// Zeitspanne Filter aktivieren
        /// </summary>
        [Display(Name = "Monat filtern")]
        FilterMonth,

        /// <summary>
        /// Tages Genau Filtern
        /// </summary>
        [Display(Name = "Tag filtern")]
        FilterDay,

        /// <summary>
        /// Filter ausschalten
        /// </summary>
        [Display(Name = "Alle anzeigen")]
        Deactivate
    }
}
