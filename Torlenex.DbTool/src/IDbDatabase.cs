/*
 * Covers one database: its sizes, last backup date and compatibility level, single-user,
 * multi-user and online state changes, and its data and log file names.
 */
using System;

namespace Torlenex.DbTool
{
    public interface IDbDatabase
    {
        int CompatibilityLevel { get; set; }
        double DataSize { get; }
        DateTime LastBackupDate { get; }
        double LogSize { get; }
        string Name { get; }
        double Size { get; }
        bool SkipAutomaticBackup { get; }

        void GetFileNames(out string cDataFileName, out string cLogFileName);
        void SetCompatibilityLevel();
        void SetMultiUser();
        void SetOnline();
        void SetSingleUser();
    }
}
