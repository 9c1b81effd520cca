/*
 * Holds one script variant: the version range it fits, an init script and an execution script.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.VersionedSql.Dto
{
    public class VersionableSqlScript
    {
        #region Properties

        public VersionRange CompatibleVersions { get; set; }

        public string InitScript { get; set; }

        public string ExecutionScript { get; set; }

        #endregion
    }
}
