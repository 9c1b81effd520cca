/*
 * Entity for a logging rule, linked many-to-many to log targets. A rule holds a logger-name
 * pattern, an optional level range, per-level flags, an order value and a Final flag.
 */
namespace Torlenex.QuareZo.Logging.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using Torlenex.QuareZo.Logging.Properties;

    using Catel.Data;
    using Catel.MVVM;

    /// <summary>
    /// Logging rule stored in table "LoggingRules" of schema "Torlenex".
    /// </summary>
    [Table("LoggingRules", Schema = "Torlenex")]
    public class LogRule
    {
        public LogRule()
        {
        }

        /// <summary>
        /// The database does not generate this key. Each new instance gets a fresh Guid, which
        /// callers may overwrite before saving.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid Id { get; set; } = Guid.NewGuid();
        public bool Enabled { get; set; } = true;
        [Required]
        [MaxLength(250), Index]
        public string Pattern { get; set; }

        public int? MinLevel { get; set; }
        public int? MaxLevel { get; set; }

        /// <summary>
        /// Starts as an empty set. It is virtual so Entity Framework can load the linked targets on
        /// demand.
        /// </summary>
        public virtual ICollection<LogTarget> LogTargets { get; set; } = new HashSet<LogTarget>();
        /// <summary>
        /// Levels is created up front, so the flags of a new rule can be read and set without a
        /// null check.
        /// </summary>
        public LogLevels Levels { get; set; } = new LogLevels();
        public bool Final { get; set; }

        public int Sort { get; set; }
        public Guid? Owner { get; set; }
    }
}
