namespace Torlenex.QuareZo.Logging.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// A named NLog target the rules send to (table "LoggingTarget" of schema "Torlenex", see the Initial
    /// migration). Name matches the name a target is configured under.
    /// </summary>
    [Table("LoggingTarget", Schema = "Torlenex")]
    public class LogTarget
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid Id { get; set; } = Guid.NewGuid();

        [Required]
        [MaxLength(100), Index(IsUnique = true)]
        public string Name { get; set; }

        /// <summary>
        /// Kind of target, e.g. "ColoredConsole", "File", "Database", "Network".
        /// </summary>
        [MaxLength(100)]
        public string Type { get; set; }

        public virtual ICollection<LogRule> LogRules { get; set; } = new HashSet<LogRule>();
    }
}
