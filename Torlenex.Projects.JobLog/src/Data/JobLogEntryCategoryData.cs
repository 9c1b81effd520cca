using System;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Protocol;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Kategorie Operations Log Eintrag
    /// </summary>
    [Table("JobLogEntryCategories", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.All)]
    public class JobLogEntryCategoryData : JobLogSerializableBaseEntry
    {
        /// <summary>
        /// Id der Kategorie im Shop
        /// </summary>
        public int? CategoryId { get; set; }

        /// <summary>
        /// Kategoriename
        /// </summary>
        [MaxLength(400), Index]
        public string CategoryPath { get; set; }

        /// <summary>
        /// Geänderte Eigenschaften In Serialisierte Form
        /// </summary>
        [JsonIgnore] public string CategoryChangedJson { get; set; }
        
        /// <summary>
        /// Status der Änderung
        /// </summary>
        public CategoryState State { get; set; }

        /// <summary>
        /// Geänderte Eigenschaften In Serialisierte Form
        /// </summary>
        [NotMapped]
        public ChangedPropertyExpression[] ChangedProperties
        {
            get
            {
                try
                {
                    // ChangedProperties and ChangedPropertyNames share one JSON column but cache
                    // under different type names, so each getter deserializes the same text into
                    // its own shape.
                    return GetFromCache<ChangedPropertyExpression[]>(CategoryChangedJson);
                }
                catch (Exception)
                {
                    // A JSON text that does not fit this shape yields an empty array instead of an
                    // exception, which keeps grid bindings from failing.
                    return Enumerable.Empty<ChangedPropertyExpression>().ToArray();
                }
            }
            // Writing either property replaces the shared column and clears the whole per-entry
            // cache, so the other getter re-reads the new text.
            set => CategoryChangedJson = Serialize(value);
        }

        /// <summary>
        /// Geänderte Eigenschaften In Serialisierte Form
        /// </summary>
        [NotMapped, JsonIgnore]
        public string[] ChangedPropertyNames
        {
            get
            {
                try
                {
                    // This reads the same column as ChangedProperties; text written as expressions
                    // may fail here and fall back to an empty array.
                    return GetFromCache<string[]>(CategoryChangedJson);
                }
                catch (Exception)
                {
                    return Enumerable.Empty<string>().ToArray();
                }
            }
            set => CategoryChangedJson = Serialize(value);
        }
    }
}
