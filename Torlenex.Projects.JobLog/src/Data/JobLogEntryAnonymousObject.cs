using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Anonyme Daten wie Reflektion für die Log Datenbank
    /// </summary>
    [Table("JobLogEntryAnonymousObject", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.All)]
    public class JobLogEntryAnonymousObject : JobLogSerializableBaseEntry
    {
        /// <summary>
        /// Das serialisierte Objekt
        /// </summary>
        [JsonIgnore] public string ObjectJson { get; set; }

        /// <summary>
        /// Anonyme Obekte wie vom Provider Reflectes
        /// </summary>
        [NotMapped]
        public object AnonymousObject
        {
            // The cache key is the type name only, so the value stays cached until Serialize
            // clears it or the sliding expiry runs out.
            get => GetFromCache<object>(ObjectJson);
            set => ObjectJson = Serialize(value);
        }
    }
}
