/*
 * Represents one SqlScriptInitialization row: a script Name and Version, a ProgrammIdentifier, a
 * SupportedVersionRange and an Initialized timestamp, keyed by Id.
 */
using System;

namespace Torlenex.QuareZo.SqlScriptAssetLoader.Entities
{
    public class ScriptInitEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string ProgrammIdentifier { get; set; }
        public string SupportedVersionRange { get; set; }
        public DateTime Initialized { get; set; }
    }
}
