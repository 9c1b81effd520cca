using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Store;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Abschnitt des Job Logs
    /// </summary>
    [Table("JobLogEntries", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.All)]
    public class JobLogEntry
    {
        /// <summary>
        /// Id des Physischen Datensatzes
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        /// <summary>
        /// Laufendes Programm – Kommt aus der Helper.inipfad
        /// </summary>
        [Required]
        [JsonIgnore]
        public virtual JobEntry JobEntry { get; set; }
        
        /// <summary>
        /// Zeitstempel eines Logentry
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Elapsed Time in TimeSpan
        /// </summary>
        [NotMapped]
        public TimeSpan Elapsed
        {
            // The elapsed time is persisted only through ElapsedTicks; this property is a
            // non-mapped view of it, so both sides always agree.
            get { return TimeSpan.FromTicks(ElapsedTicks); }
            set { ElapsedTicks = value.Ticks; }
        }

        /// <summary>
        /// Elapsed Time as Ticks for Database
        /// </summary>
        public long ElapsedTicks { get; set; }
        
        /// <summary>
        /// Log Message
        /// </summary>
        [MaxLength(4000)]
        public string Message { get; set; }
        
        /// <summary>
        /// Thread Id des ursprünglichen Logeintrags
        /// </summary>
        public int ThreadId { get; set; }
        
        /// <summary>
        /// Thread name des ursprünglichen Logeintrags
        /// </summary>
        [MaxLength(255), Index]
        public string ThreadName { get; set; }
        
        /// <summary>
        /// Loglevel
        /// </summary>
        public LogLevel Level { get; set; }
    }
}
