/*
 * Wraps one SQL Server instance through an SMO Server plus a plain connection string used for
 * direct queries. Version, edition, locality, default paths and the Express size limit are derived
 * from these two channels. Reads that go through a separate connection catch exceptions and fall
 * back to empty strings or false. Databases keeps a case-insensitive map of DbDatabase wrappers in
 * step with the server's database list on every read. The map reuses existing wrappers and hands
 * each new one this server for version checks. Connection handling covers killing the sessions of
 * a database and listing the other sessions with readable host and program names.
 */
namespace Torlenex.DbTool
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using System.Linq;
  using JetBrains.Annotations;

  using Microsoft.SqlServer.Management.Common;
  using Microsoft.SqlServer.Management.Smo;
  using System.Data;
  using System.Data.SqlClient;
  using System.ServiceProcess;

  using Catel;
  using Properties;

  /// <summary>sqlserver info</summary>
  public class DbServer : IDbServer
  {
    #region Fields

    /// <summary>
    /// Keys ignore case, so "Sales" and "SALES" map to one wrapper entry.
    /// </summary>
    private readonly Dictionary<string, DbDatabase> _databases = new Dictionary<string, DbDatabase>(StringComparer.InvariantCultureIgnoreCase);

    #region Öffentliche Properties

    public IReadOnlyDictionary<string, DbDatabase> Databases
    {
      get
      {
        //  Datenbankcollection synchronisieren
        this.SynchroniseDatabaseCollection();

        // The read-only view is built once over the live dictionary. Later calls therefore return
        // the same object, and it always shows the latest synchronisation.
        return this._databasesReadOnly
               ?? (this._databasesReadOnly = new ReadOnlyDictionary<string, DbDatabase>(this._databases));
      }
    }

    #endregion

    #endregion

    #region Constructors

    /// <summary>
    /// Only data source, user id and password are taken from the connection string. Any other
    /// setting in it is not used by this instance.
    /// </summary>
    public DbServer(string connectionString) : this(new SqlConnectionStringBuilder(connectionString))
    {
    }
    
    public DbServer([NotNull] string dataSource, [NotNull] string userId, [NotNull] string password)
    {
      // Every direct query below connects with this reduced connection string, so it always uses
      // SQL authentication with the given credentials.
      this.SqlStringBuilder = new SqlConnectionStringBuilder { DataSource = dataSource, UserID = userId, Password = password };
      // StatementTimeout 0 lets SMO statements such as kills or database creation run without a
      // time limit.
      var cConnection = new ServerConnection(dataSource, userId, password) { StatementTimeout = 0 };
      Server = new Server(cConnection);
    }

    public DbServer([NotNull] SqlConnectionStringBuilder sqlStringBuilder) :
      this(sqlStringBuilder.DataSource, sqlStringBuilder.UserID, sqlStringBuilder.Password)
    {
    }

    #endregion

    #region Public Properties

    public Version Version => Server.Version;

    public bool IsUpToDate
    {
      get
      {
        // Server- / Cursor-Grenzen sind in DB/SPs berücksichtigt
        var cVersion = Version;
        // Checks the minimum build for each accepted major/minor pair. Example: 10.50 with build
        // 2400 gives false and build 2500 gives true; 11.0 gives true at any build, and any other
        // version, for example major 12, gives false.
        if (cVersion.Major < 9)
        {
          return false;
        }
        if ((cVersion.Major == 9) && (cVersion.Minor == 0))
        {
          return cVersion.Build >= 5000;
        }
        if ((cVersion.Major == 10) && (cVersion.Minor == 0))
        {
          return cVersion.Build >= 5500;
        }
        if ((cVersion.Major == 10) && ((cVersion.Minor == 50) || (cVersion.Minor == 5)))
        {
          return cVersion.Build >= 2500;
        }
        return (cVersion.Major == 11) && (cVersion.Minor == 0);
      }
    }

    /// <summary>
    /// Sqlserver2008 oder höher
    /// </summary>
    public bool IsServer2008 => Version.Major >= 10;


    public bool IsSupported
    {
      get
      {
        // Unlike IsUpToDate, every major version from 9 upward counts, and only 9.0 builds below
        // 5000 are rejected.
        var cVersion = Version;
        if (cVersion.Major < 9)
        {
          return false;
        }
        if ((cVersion.Major == 9) && (cVersion.Minor == 0) && (cVersion.Build < 5000))
        {
          return false;
        }
        return true;
      }
    }

    public string Edition
    {
      get
      {
        string cEdition = string.Empty;
        try
        {
          // Aktuelle Edition ermitteln für: lokale Installation?, Express
          using (var conn = new SqlConnection(this.SqlStringBuilder.ConnectionString))
          {
            // Datenbankinformationen
            conn.Open();

            using (var cmd = conn.CreateCommand())
            {
              cmd.CommandText = "SELECT SERVERPROPERTY('edition')";

              var cRet = cmd.ExecuteScalar();
              // A NULL SERVERPROPERTY comes back as DBNull, which turns into an empty string. A
              // missing result falls through to the empty default, as a failure does.
              if (cRet != null)
              {
                return cRet.ToString();
              }
            }
          }
        }
        catch (Exception)
        {
          // Unbekannt
          cEdition = string.Empty;
        }
        return cEdition;
      }
    }

    /// <summary>
    /// The match is case-sensitive, and an unknown edition (empty string) counts as not Express.
    /// </summary>
    public bool IsExpressEdition => this.Edition.Contains("Express");

    public bool IsLocal
    {
      get
      {
        try
        {
          //informationen abrufen
          using (var conn = new SqlConnection(this.SqlStringBuilder.ConnectionString))
          {
            // Servereigenschaften auslesen
            conn.Open();

            using (var cmd = conn.CreateCommand())
            {
              // The server compares its own machine name with the host name the client reports, so
              // "local" means both run on the same machine.
              cmd.CommandText =
                "SELECT (CASE WHEN SERVERPROPERTY('MACHINENAME') = HOST_NAME() THEN 'local' ELSE 'remote' END) AS instance";

              using (var reader = cmd.ExecuteReader())
              {
                if (reader.Read() && !reader.IsDBNull(0))
                {
                  return string.Equals("local", reader.GetString(0), StringComparison.InvariantCultureIgnoreCase);
                }
              }
            }
          }
        }
        catch (Exception)
        {
          // Errors and a missing or NULL result both report remote (false).
          return false;
        }
        return false;
      }
    }

    public string BackupDirectory
    {
      get
      {
        try
        {
          // Any SMO failure while reading the directory gives an empty string.
          return Server.BackupDirectory;
        }
        catch
        {
          return string.Empty;
        }
      }
    }

    public string DefaultFile
    {
      get
      {
        try
        {
          // SMO's configured default data path is used when set; otherwise the path comes from the
          // query stored in the resources.
          var cPath = Server.Settings.DefaultFile;
          if (!string.IsNullOrEmpty(cPath))
          {
            return cPath;
          }

          using (var cConnection = new SqlConnection(this.SqlStringBuilder.ConnectionString))
          {
            cConnection.Open();
            using (var command = cConnection.CreateCommand())
            {
              command.CommandText = Resources.GetDbDataDirectory;

              using (var reader = command.ExecuteReader())
              {
                if (reader.Read() && !reader.IsDBNull(0))
                {
                  cPath = reader.GetString(0);
                }
              }
            }
          }

          // If the query gives no row or NULL, the SMO value, which is empty or null, is returned
          // unchanged.
          return cPath;
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
    }

    public string DefaultLog
    {
      get
      {
        try
        {
          // Same fallback as DefaultFile, with the log path setting and the log directory query.
          var cPath = Server.Settings.DefaultLog;
          if (!string.IsNullOrEmpty(cPath))
          {
            return cPath;
          }
          using (var cConnection = new SqlConnection(this.SqlStringBuilder.ConnectionString))
          {
            cConnection.Open();

            using (var command = cConnection.CreateCommand())
            {
              command.CommandText = Resources.GetDbLogDirectory;

              using (var reader = command.ExecuteReader())
              {
                if (reader.Read() && !reader.IsDBNull(0))
                {
                  cPath = reader.GetString(0);
                }
              }
            }
          }

          return cPath;
        }
        catch (Exception)
        {
          return string.Empty;
        }
      }
    }

    /// <summary>
    ///   halt statistik
    /// </summary>
    public double MaxDatabaseSize
    {
      get
      {
        // Results are in megabytes, going by the limits listed below; non-Express editions count
        // as unlimited.
        if (!this.IsExpressEdition)
        {
          return double.MaxValue;
        }

        var cServerVersion = Server.Version;
        // Express-Variante
        //   SQL Server 2005 Express            => 4GB limit
        //   SQL Server 2008 Express            => 4GB limit
        //   SQL Server 2008 R2 Express         => 10GB limit
        //   SQL Server 2012 Express            => 10GB limit
        return cServerVersion.Major == 10 && cServerVersion.Minor >= 50 || cServerVersion.Major > 10
          ? 10240.0d
          : 4096.0d;
      }
    }

    #endregion

    #region Public / Internal Methods

    public void CloseAllConnectionsToDatabase(string databaseName)
    {
      try
      {
        //All Pool Connections delete!
        SqlConnection.ClearAllPools();
        Server.KillAllProcesses(databaseName);
      }
      catch
      {
        // ignore
      }
    }

    public void CreateDatabase(string databaseName)
    {
      // Does nothing if a database with that name already exists, so repeated calls are harmless.
      if (Server.Databases[databaseName] != null)
      {
        return;
      }
      var cBase = new Database(Server, databaseName);
      cBase.Create();
    }

    /// <summary>
    /// Because this is an iterator, the connection is opened only when enumeration starts, and it
    /// stays open until enumeration ends or the enumerator is disposed.
    /// </summary>
    public IEnumerable<string> GetActiveConnectionsToDatabase(string databaseName, bool excludeOwnConnections)
    {
      using (var cConn = new SqlConnection(this.SqlStringBuilder.ConnectionString))
      {
        cConn.Open();
        using (var cCmd = cConn.CreateCommand())
        {
          // Both queries leave out this command's own session (@@SPID). The second one also leaves
          // out sessions whose client process id matches this process on this host.
          cCmd.CommandText = !excludeOwnConnections ? "SELECT hostname, program_name, hostprocess, HOST_NAME() AS localhost FROM [master].[dbo].[sysprocesses] WHERE db_name(dbid) = @dbName AND dbid <> 0 AND spid<>@@SPID;" :
                                                        "SELECT hostname, program_name, hostprocess, HOST_NAME() AS localhost FROM [master].[dbo].[sysprocesses] WHERE db_name(dbid) = @dbName AND dbid <> 0 AND (hostprocess <> @processId OR hostname <> HOST_NAME()) AND spid<>@@SPID;";

          var cDBName = new SqlParameter("@dbName", SqlDbType.VarChar, 100) { Value = databaseName };
          cCmd.Parameters.Add(cDBName);
          if (excludeOwnConnections)
          {
            // The current process id is compared with the hostprocess column that clients report,
            // which identifies this program's other connections.
            var cProcessId = new SqlParameter("@processId", SqlDbType.Int) { Value = Process.GetCurrentProcess().Id };
            cCmd.Parameters.Add(cProcessId);
          }
          var cReturn = new DataTable();
          using (var adapter = new SqlDataAdapter(cCmd))
          {
            adapter.Fill(cReturn);
          }
          foreach (DataRow cRow in cReturn.Rows)
          {
            var cHostname = Convert.ToString(cRow[0]).Trim();
            var cProgram = Convert.ToString(cRow[1]).Trim();
            var cHostProcess = Convert.ToString(cRow[2]).Trim();
            // ReSharper disable once PossibleNullReferenceException
            var cLocalhost = Convert.ToString(cRow[3]).Trim();
            int cHostId;
            // A non-numeric or empty host process leaves the id at 0, and all of the name lookups
            // below then stay off.
            if (!int.TryParse(cHostProcess, out cHostId))
            {
              cHostId = 0;
            }
            // When the client runs on this machine, the local process name replaces the program
            // name it reported. If the lookup fails, the reported name is kept.
            if (cHostId > 0 && string.Equals(cLocalhost, cHostname, StringComparison.CurrentCultureIgnoreCase))
            {
              try
              {
                var cProc = Process.GetProcessById(cHostId);
                cProgram = cProc.ProcessName;
              }
              catch
              {
              }
            }

            // Sessions that report neither host nor program are treated as local, and their
            // program is looked up from the process id.
            if (cHostId > 0 && string.IsNullOrWhiteSpace(cProgram) && string.IsNullOrWhiteSpace(cHostname))
            {
              cHostname = "Lokal";
              try
              {
                var cProc = Process.GetProcessById(cHostId);
                cProgram = cProc.ProcessName;
              }
              catch
              {
                cProgram = "<unbekannt>";
              }
            }

            if (cHostId > 0 && cProgram == ".Net SqlClient Data Provider" && string.IsNullOrWhiteSpace(cHostname))
            {
              cHostname = "<unbekannt>";
            }

            if (string.IsNullOrWhiteSpace(cProgram))
            {
              cProgram = "<unbekannt>";
            }

            // Example: host "HOST1", program "App" and process 4321 give "HOST1 (App) [Prozess-ID:
            // 4321]".
            yield return $"{cHostname} ({cProgram}) [Prozess-ID: {cHostId}]";
          }
        }
      }
    }

    public void Refresh()
    {
      Server.Refresh();
    }

    #endregion

    #region Nicht-öffentliche Methoden

    /// <summary>
    /// Datenbanksammlung ersetzen
    /// </summary>
    private void SynchroniseDatabaseCollection()
    {
      // Wrappers that already exist are kept, so callers holding a DbDatabase keep the same
      // instance across reads.
      var cMissing =
        Server.Databases
          .Cast<Database>()
          .Where(db => !this._databases.ContainsKey(db.Name));
      foreach (var cDatabase in cMissing)
      {
        this._databases[cDatabase.Name] = new DbDatabase(this, cDatabase);
      }

      // ToArray takes the keys first, because removing entries while iterating the dictionary's
      // keys would throw.
      var cToRemove = this._databases.Keys.Where(cDatabase => !this.Server.Databases.Contains(cDatabase)).ToArray();
      foreach (var cKey in cToRemove)
      {
        this._databases.Remove(cKey);
      }
    }

    #endregion

    /// <summary>
    /// The SMO server, set once in the constructor and shared with the DbDatabase wrappers through
    /// their server reference.
    /// </summary>
    internal Server Server { get; private set; }
    private ReadOnlyDictionary<string, DbDatabase> _databasesReadOnly;
    /// <summary>
    /// Source of the connection string for every direct query in this class.
    /// </summary>
    internal SqlConnectionStringBuilder SqlStringBuilder { get; }
  }
}
