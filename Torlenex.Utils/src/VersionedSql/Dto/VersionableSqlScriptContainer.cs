/*
 * JSON-shaped description of a script set: its identifier, target program, script version, an
 * optional command timeout, and collections of script variants and parameters.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.VersionedSql.Dto
{
    public class VersionableSqlScriptContainer
    {
        #region Properties

        public string Identifier { get; set; }
        public int? CommandTimeout { get; set; }

        public string TargetProgrammIdentifier { get; set; }

        public XSemVersion ScriptVersion { get; set; }

        /// <summary>
        /// Fixed at 1.1.0 and left out of JSON; being virtual, a derived container can report
        /// another format version.
        /// </summary>
        [JsonIgnore]
        public virtual XSemVersion Version { get; } = new XSemVersion("1.1.0");

        /// <summary>
        /// The collections are created up front and have no setter, so callers and deserialization
        /// add to the existing lists.
        /// </summary>
        public ICollection<VersionableSqlScript> Scripts { get; } = new List<VersionableSqlScript>();

        public ICollection<ScriptParameter> Parameters { get; } = new List<ScriptParameter>();

        #endregion
    }
}
