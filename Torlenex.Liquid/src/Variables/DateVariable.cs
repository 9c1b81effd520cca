/*
 * Supplies current date and time values to templates under English names. Each computed property
 * reads the clock on every access, while Started is fixed when the instance is created.
 */
using System;

namespace Torlenex.Liquid.Variables
{
    /// <summary>
    ///     Die Datumswerte welche im System bereitstehen
    /// </summary>
    [Catel.ComponentModel.DisplayName("Date")]
    public class DateVariable
    {
        ///  <summary>
        ///   Erstellt eine neue instance der globalen Variablen
        ///  </summary>
        public DateVariable()
        {
            // Started is a snapshot taken once here, so it keeps the construction time while Now
            // moves on.
            Started = Now;
        }

        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum / Uhrzeit")]
        public DateTime Now => DateTime.Now;

        /// <summary>
        /// This is local time converted to UTC, not the local value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum / Uhrzeit")]
        [LiquidVisible]
        public DateTime NowUtc => DateTime.Now.ToUniversalTime();

        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das Datum / die Uhrzeit an dem der Vorgang gestartet wurde")]
        public DateTime Started { get; private set; }

        /// <summary>
        /// Ticks are 100-nanosecond intervals of the local clock.
        /// </summary>
        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum in Ticks")]
        public long NowInTicks => DateTime.Now.Ticks;

        /// <summary>
        /// Same time of day one day later, not midnight: at 14:30 it yields tomorrow at 14:30.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Das morgige Datum - relativ zur Variable Jetzt")]
        [LiquidVisible]
        public DateTime Tomorrow => DateTime.Now.AddDays(1);

    }
}
