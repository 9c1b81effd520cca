/*
 * Migration-history row extended with the software version, creation time and module name.
 */
using System;

namespace Torlenex.DbTool.History
{
    public class VmHistoryRow : System.Data.Entity.Migrations.History.HistoryRow
    {
        public string SoftwareVersion { get; set; }

        public DateTime Created { get; set; }

        public string Module { get; set; }
    }
}
