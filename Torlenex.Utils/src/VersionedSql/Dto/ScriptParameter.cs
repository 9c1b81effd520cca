/*
 * Names one script parameter and its SQL Server column type, as a plain settable data holder.
 */
using System.Data;

namespace Torlenex.Utils.VersionedSql.Dto
{
    public class ScriptParameter
    {
        #region Properties

        public string ParameterName { get; set; }

        public SqlDbType SqlDbType { get; set; }

        #endregion
    }
}
