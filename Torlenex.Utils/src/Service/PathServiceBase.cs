/*
 * Abstract path service declaring log, program, program-data and license paths, cloud folder
 * lookups, and scopes that return an IDisposable along with a temporary directory or file.
 */
using System;
using System.IO;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public abstract class PathServiceBase : ServiceBase, IPathService
    {
        public abstract string LogPath { get; }

        public abstract string BaseProgramPath { get; }

        public abstract string ProgramDataPath { get; }

        public abstract string LicensePath { get;  }

        public abstract string GetDropboxFolder();

        public abstract string GetOneDriveFolder();

        public abstract IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null);

        public abstract IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null);
    }
}
