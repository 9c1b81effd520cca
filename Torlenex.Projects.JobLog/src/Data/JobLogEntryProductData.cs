using System;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;

namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Produkte Operations Log Eintrag    
    /// </summary>
    [Table("JobLogEntryProducts", Schema = "Torlenex")]
    [JsonObject(ItemTypeNameHandling = TypeNameHandling.None)]
    public class JobLogEntryProductData : JobLogSerializableBaseEntry
    {
        /// <summary>
        /// Entity Typ, abgeleitete von EntityStoreProduct für effizientere Abfragen
        /// </summary>
        [MaxLength(400), Index]
        public string EntityType { get; set; }

        /// <summary>
        /// Der eindeutige Identifier des Produktes
        /// </summary>
        [JsonIgnore] 
        public string ProductIdentifierJson { get; set; }
        
        /// <summary>
        /// Name des Produktes
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Status der Änderung
        /// </summary>
        public ProductState State { get; set; }
    
        /// <summary>
        /// Geänderte Eigenschaften In Serialisierte Form
        /// </summary>
        [JsonIgnore] public string ProductChangedJson { get; set; }

        /// <summary>
        /// Der eindeutige Identifier des Produktes
        /// </summary>
        [NotMapped]
        public IProductIdentifier ProductIdentifier
        {
            // Both getters on this entry use the same per-instance cache, keyed by the requested
            // type's full name, so they do not collide as long as the types differ.
            get => GetFromCache<IProductIdentifier>(ProductIdentifierJson);
            set => ProductIdentifierJson = Serialize(value);
        }

        /// <summary>
        /// Geänderte Eigenschaften
        /// </summary>
        [NotMapped]
        public ChangedPropertyExpression[] ChangedProperties
        {
            get
            {
                try
                {
                    // Shares ProductChangedJson with ChangedPropertyNames; a shape mismatch
                    // returns an empty array rather than throwing.
                    return GetFromCache<ChangedPropertyExpression[]>(ProductChangedJson);
                }
                catch (Exception)
                {
                    return Enumerable.Empty<ChangedPropertyExpression>().ToArray();
                }
            }
            set => ProductChangedJson = Serialize(value);
        }
            
        /// <summary>
        /// Geänderte Eigenschaften, Ungenutzt ist nur zur Kompatibilität mit entsprechenden Views
        /// </summary>
        [NotMapped, JsonIgnore]
        public string[] ChangedPropertyNames
        {
            get
            {
                try
                {
                    // Kept only so views that bind to names keep working; an array of expressions
                    // in the column will usually land in the empty fallback.
                    return GetFromCache<string[]>(ProductChangedJson);
                }
                catch (Exception)
                {
                    return Enumerable.Empty<string>().ToArray();
                }
            }
            set => ProductChangedJson = Serialize(value);
        }
    }
}
