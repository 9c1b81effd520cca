/*
 * Per-level on/off flags that Entity Framework stores as columns in the owning entity's table.
 * Null means the level is unset.
 */
namespace Torlenex.QuareZo.Logging.Models
{
    using System.ComponentModel.DataAnnotations.Schema;

    [ComplexType]
    public class LogLevels
    {
        public bool? Trace { get; set; }
        public bool? Debug { get; set; }
        public bool? Info { get; set; }
        public bool? Warn { get; set; }
        public bool? Error { get; set; }
        public bool? Fatal { get; set; }

        /// <summary>
        /// Computed and not stored. It is true once any one of the six flags holds a value, even
        /// false.
        /// </summary>
        [NotMapped]
        public bool HasValue { get { return Trace.HasValue || Debug.HasValue || Info.HasValue || Warn.HasValue || Error.HasValue || Fatal.HasValue; } }
    }
}
