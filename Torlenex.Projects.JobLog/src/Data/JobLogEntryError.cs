using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Exception = System.Exception;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Fehler Operations Log Eintrag
    /// </summary>
    [Table("JobLogEntryErrors", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.All)]
    public class JobLogEntryError : JobLogSerializableBaseEntry
    {
        /// <summary>
        /// Fehlertyp für den Index
        /// </summary>
        [MaxLength(400), Index]
        public string ExceptionType { get; set; }
        
        /// <summary>
        /// Stack Trace
        /// </summary>
        public string StackTrace { get; set; }
        
        /// <summary>
        /// Ursprungsfehler
        /// </summary>
        public string ExceptionMessage { get; set; }
        
        /// <summary>
        /// Backstack
        /// </summary>
        public string Flatten { get; set; }

        /// <summary>
        /// Die Exception Serialisiert
        /// </summary>
        [Required]
        [JsonIgnore]
        public string ExceptionData { get; set; }

        /// <summary>
        /// Exception Wie sie der Provider verarbeitet
        /// </summary>
        [NotMapped]
        public Exception Data
        {
            // A null ExceptionData yields null here, even though the column is required for
            // saving.
            get => GetFromCache<Exception>(ExceptionData);
            set => ExceptionData = Serialize(value);
        }
    }
}
