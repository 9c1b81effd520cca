using System;

namespace Torlenex.Utils.Service.Implementation
{
    /// <summary>
    /// <see cref="IEnvironment"/> over <see cref="System.Environment"/>. Code in this namespace
    /// reaches the process environment through this class, so it also forwards the static members
    /// that code uses.
    /// </summary>
    public class Environment : IEnvironment
    {
        public enum SpecialFolder
        {
            CommonApplicationData = System.Environment.SpecialFolder.CommonApplicationData,
            LocalApplicationData = System.Environment.SpecialFolder.LocalApplicationData
        }

        public OperatingSystem OsVersion => System.Environment.OSVersion;

        public static string GetFolderPath(SpecialFolder folder) => System.Environment.GetFolderPath((System.Environment.SpecialFolder)folder);

        public static string GetEnvironmentVariable(string variable) => System.Environment.GetEnvironmentVariable(variable);
    }
}
