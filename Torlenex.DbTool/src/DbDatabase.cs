/*
 * Wraps one SMO database for the owning server wrapper, passing name, size, last backup date and
 * compatibility level through and adding operations for file names, user access mode and raising
 * the compatibility level. The server is kept only so its major version can pick the minimum
 * compatibility level.
 */
namespace Torlenex.DbTool
{
  using System;
  using Microsoft.SqlServer.Management.Smo;

  /// <summary>datenbank info</summary>
  public class DbDatabase : IDbDatabase
  {
    private readonly Database _database;

    private readonly DbServer _dbServer;

    public DbDatabase(DbServer dbServer, Database database)
    {
      _dbServer = dbServer;
      _database = database;
    }

    public string Name { get { return _database.Name; } }

    public double Size { get { return _database.Size; } }

    public double DataSize
    {
      get
      {
        return 128d;
      }
    }

    public double LogSize
    {
      get
      {
        return 128d;
      }
    }

    public DateTime LastBackupDate { get { return _database.LastBackupDate; } }

    public int CompatibilityLevel
    {
      get
      {
        try
        {
          return (int)_database.CompatibilityLevel;
        }
        catch
        {
          return 0;
        }
      }
      set
      {
        _database.CompatibilityLevel = (Microsoft.SqlServer.Management.Smo.CompatibilityLevel)value;
      }
    }

    /// <summary>
    /// Floor used by SetCompatibilityLevel: a server with major version 12 needs at least 100,
    /// every other version at least 90.
    /// </summary>
    private int MinCompyitbilityLevel
    {
      get { return _dbServer.Version.Major == 12 ? 100 : 90; }
    }

    public bool SkipAutomaticBackup
    {
      get
      {
        try
        {
          return true;
        }
        catch
        {
          return true;
        }
      }
    }

    /// <summary>
    /// The database must have exactly one log file and exactly one filegroup holding exactly one
    /// data file; any other layout throws before either out value is assigned.
    /// </summary>
    public void GetFileNames(out string cDataFileName, out string cLogFileName)
    {
      if ((_database.LogFiles.Count != 1) || (_database.FileGroups.Count != 1) ||
          (_database.FileGroups[0].Files.Count != 1))
      {
        throw new Exception();
      }
      cDataFileName = _database.FileGroups[0].Files[0].FileName;
      cLogFileName = _database.LogFiles[0].FileName;
    }

    public void SetCompatibilityLevel()
    {
      // Example: major version 12 with current level 90 gives 100, which is then written; a
      // current level of 110 is already above the floor and is kept.
      var cLevel = Math.Max(MinCompyitbilityLevel, CompatibilityLevel);

      //Kompatibilitätsgrad prüfen
      if (CompatibilityLevel != cLevel)
      {
        CompatibilityLevel = cLevel;
      }

      // Re-reading confirms the write. A mismatch ends in the exception below, and so does a
      // failed read, because the getter then returns 0.
      if (CompatibilityLevel == cLevel)
      {
        return;
      }

      throw new Exception(
        "Das Setzen des Kompatiblitätsgrades ist fehlgeschlagen. Bitte wenden Sie sich an den Support.");
    }

    public void SetMultiUser()
    {
      _database.DatabaseOptions.UserAccess = DatabaseUserAccess.Multiple;
    }

    public void SetOnline()
    {
      _database.SetOnline();
    }

    public void SetSingleUser()
    {
      _database.DatabaseOptions.UserAccess = DatabaseUserAccess.Single;
    }
  }

}
