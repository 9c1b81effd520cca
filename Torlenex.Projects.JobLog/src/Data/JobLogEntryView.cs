using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Entry Projection With Type of the Real Subclasses of Database (LogView)
    /// </summary>
    [Table("lvJobLogEntriesView", Schema = "Torlenex")]
    public class JobLogEntryView
    {
        /// <summary>
        /// Id des Physischen Datensatzes
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Zeitstempel eines Logentry
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Elapsed Time as TimeSpan
        /// </summary>
        [NotMapped]
        public TimeSpan Elapsed
        {
            // Same tick mapping as JobLogEntry; the view column holds ticks, and this property is
            // never mapped.
            get { return TimeSpan.FromTicks(ElapsedTicks); }
            set { ElapsedTicks = value.Ticks; }
        }

        /// <summary>
        /// Elapsed Time as Long (Ticks) for Database
        /// </summary>
        public long ElapsedTicks { get; set; }

        /// <summary>
        /// Log Message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Log Thread Id
        /// </summary>
        public int ThreadId { get; set; }

        /// <summary>
        /// Log Thread Name
        /// </summary>
        public string ThreadName { get; set; }

        /// <summary>
        /// Log Level
        /// </summary>
        public LogLevel Level { get; set; }

        /// <summary>
        /// Log Type 
        /// </summary>
        public LogType LogType { get; set; }

        /// <summary>
        /// Id des Jobs (Unprocessed)
        /// </summary>
        [Column("JobEntry_Id")]
        public Guid JobEntryId { get; set; }

        /// <summary>
        /// Produktstatus der View
        /// </summary>
        public ProductState? ProductState { get; set; }
        
        /// <summary>
        /// Kategoriestatus der View
        /// </summary>
        public CategoryState? CategoryState { get; set; }
    }
}
