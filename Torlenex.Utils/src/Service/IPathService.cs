/*
 * Declares a Catel service exposing the program's log, base, program-data and license folders, two
 * lookups of synced storage folders, and temporary directories or files handed out through an out
 * parameter together with an IDisposable.
 */
using System;
using System.IO;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public interface IPathService : IService
    {
        string LogPath { get; }

        string BaseProgramPath { get; }

        string ProgramDataPath { get; }

        string LicensePath { get; }

        string GetDropboxFolder();

        string GetOneDriveFolder();

        IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null);

        IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null);
    }
}
