/*
 * Describes a database server: its edition and version checks, default file, log and backup paths,
 * maximum database size, and databases keyed by name. It can also create a database, list or close
 * the connections to one, and refresh.
 */
using System.Collections.Generic;

namespace Torlenex.DbTool
{
    public interface IDbServer
    {
        string BackupDirectory { get; }
        IReadOnlyDictionary<string, DbDatabase> Databases { get; }
        string DefaultFile { get; }
        string DefaultLog { get; }
        string Edition { get; }
        bool IsExpressEdition { get; }
        bool IsLocal { get; }
        bool IsServer2008 { get; }
        bool IsSupported { get; }
        bool IsUpToDate { get; }
        double MaxDatabaseSize { get; }
        System.Version Version { get; }

        void CloseAllConnectionsToDatabase(string databaseName);
        void CreateDatabase(string databaseName);
        IEnumerable<string> GetActiveConnectionsToDatabase(string databaseName, bool excludeOwnConnections);
        void Refresh();
    }
}
