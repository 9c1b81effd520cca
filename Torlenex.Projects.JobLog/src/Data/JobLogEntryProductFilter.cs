using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Store.Model;
using Newtonsoft.Json;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Log Eintrag Produktfilter
    /// </summary>
    [Table("JobLogEntryProductFilters", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.All)]
    public class JobLogEntryProductFilter : JobLogSerializableBaseEntry
    {
        /// <summary>
        /// Der Identifier des Produktes SourceProductIdentifier/TargetProductIdentifier
        /// </summary>
        [JsonIgnore] 
        public string IdentifierJson { get; set; }

        /// <summary>
        /// Der Filter in serialisierter Form
        /// </summary>
        [JsonIgnore]
        public string FilterJson { get; set; }

        /// <summary>
        /// Der Identifier des Produktes SourceProductIdentifier/TargetProductIdentifier
        /// </summary>
        [NotMapped]
        public IProductIdentifier Identifier
        {
            // FilterJson has no typed accessor here, so only the identifier goes through the
            // cache.
            get => GetFromCache<IProductIdentifier>(IdentifierJson);
            set => IdentifierJson = Serialize(value);
        }
    }
}
