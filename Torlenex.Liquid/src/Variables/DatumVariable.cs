/*
 * Supplies the same date values as DateVariable under German names. The computed properties read
 * the clock on each access, and Gestartet is captured once in the constructor.
 */
using System;

namespace Torlenex.Liquid.Variables
{
    /// <summary>
    ///     Die Datumswerte welche im System bereitstehen
    /// </summary>
    [Catel.ComponentModel.DisplayName("Datum")]
    public class DatumVariable
    {

        ///  <summary>
        ///   Erstellt eine neue instance der globalen Variablen
        ///  </summary>
        public DatumVariable()
        {
            // Gestartet keeps the construction time; later reads of Jetzt return newer values.
            Gestartet = Jetzt;
        }

        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum / Uhrzeit")]
        public DateTime Jetzt=>DateTime.Now;

        /// <summary>
        /// The local time is converted to UTC on each read.
        /// </summary>
        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum / Uhrzeit")]
        public DateTime JetztUtc => DateTime.Now.ToUniversalTime();

        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das Datum / die Uhrzeit an dem der Vorgang gestartet wurde")]
        public DateTime Gestartet { get; private set; }

        /// <summary>
        /// The count is taken from the local clock in 100-nanosecond units.
        /// </summary>
        [LiquidVisible]
        [System.ComponentModel.DataAnnotations.Display(Description = "Das aktuelle Datum in Ticks")]
        public long JetztInTicks => DateTime.Now.Ticks;

        /// <summary>
        /// Keeps the current time of day: read at 09:15, it returns 09:15 on the following day.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Das morgige Datum - relativ zur Variable Jetzt")]
        [LiquidVisible]
        public DateTime Morgen => DateTime.Now.AddDays(1);

    }
}
