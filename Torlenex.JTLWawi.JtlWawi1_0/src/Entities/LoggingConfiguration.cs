/*
 * Holds logging settings for a byte session type id: an end date, an off switch and two retention
 * ints, one for successful entries and one for failed entries.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LoggingConfiguration : EfBaseEntity
    {
        public byte LogsitzungTypId { get; set; }
        public DateTime LogDateEnd { get; set; }
        public bool DisableLogging { get; set; }
        public int AufbewahrungErfolgreich { get; set; }
        public int AufbewahrungFehlerhaft { get; set; }

        /// <summary>
        /// New instances start with logging on, 3 for successful entries and 7 for failed ones,
        /// until loaded data replaces these values.
        /// </summary>
        public LoggingConfiguration()
        {
            DisableLogging = false;
            AufbewahrungErfolgreich = 3;
            AufbewahrungFehlerhaft = 7;
        }
    }
}
