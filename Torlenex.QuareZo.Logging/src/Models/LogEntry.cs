/*
 * Entity Framework entity for one log event row. Each property maps to a column, and the
 * annotations set which columns are required and how long the text columns may be.
 */
namespace Torlenex.QuareZo.Logging.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// One row written per log event, stored in table "LogEntries" of schema "Torlenex".
    /// </summary>
    [Table("LogEntries", Schema = "Torlenex")]
    public class LogEntry
    {
        /// <summary>
        /// The database assigns the Id on insert, so a new entry keeps Id zero until it is saved.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public DateTime Logged { get; set; }
        [MaxLength(300)]
        public string CallSite { get; set; }
        public string Exception { get; set; }
        /// <summary>
        /// Level is required and may hold at most five characters.
        /// </summary>
        [Required, MaxLength(5)]
        public string Level { get; set; }
        [MaxLength(300)]
        public string Logger { get; set; }
        [Required]
        public string MachineName { get; set; }
        [Required]
        public string Message { get; set; }
        [Required]
        public string StackTrace { get; set; }
        public int Thread { get; set; }
        [MaxLength(200)]
        public string Username { get; set; }
        public string Properties { get; set; }
        public int ProcessId { get; set; }
        public string ExceptionData { get; set; }
    }
}
