using System;
using System.IO;
using System.Runtime.CompilerServices;
using Catel.IoC;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.SettingHelper.Tests
{
    /// <summary>
    /// Sets up the default locator as the service host does (UseUtils), with the program data
    /// folder pointed at a temporary directory.
    /// </summary>
    public static class SettingsTestEnvironment
    {
        private static readonly object Gate = new object();
        private static string _programData;

        public static string ProgramData
        {
            get
            {
                lock (Gate)
                {
                    if (_programData == null)
                    {
                        _programData = Path.Combine(Path.GetTempPath(), "SettingHelperTests_" + Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(_programData);
                        ServiceLocator.Default.RegisterInstance<IPathService>(new TempPathService(_programData));
                        ServiceLocator.Default.UseUtils();
                        // Mono runs a module initializer only once a class of the module is set up;
                        // the CLR does it on first access to the module, e.g. to the interface.
                        RuntimeHelpers.RunModuleConstructor(typeof(IDatabaseSettingsService).Module.ModuleHandle);
                        RuntimeHelpers.RunModuleConstructor(typeof(Torlenex.SettingsProvider.ISettingStore).Module.ModuleHandle);
                    }

                    return _programData;
                }
            }
        }

        public static IDatabaseSettingsService Service
        {
            get
            {
                _ = ProgramData;
                // Registered by the SettingHelper module initializer.
                return ServiceLocator.Default.ResolveType<IDatabaseSettingsService>();
            }
        }

        private sealed class TempPathService : PathServiceBase
        {
            public TempPathService(string folder) => ProgramDataPath = folder;
            public override string LogPath => ProgramDataPath;
            public override string BaseProgramPath => AppDomain.CurrentDomain.BaseDirectory;
            public override string ProgramDataPath { get; }
            public override string LicensePath => ProgramDataPath;
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }
    }

    [CollectionDefinition("settings", DisableParallelization = true)]
    public class SettingsCollection
    {
    }
}
