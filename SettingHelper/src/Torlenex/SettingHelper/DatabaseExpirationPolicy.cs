/*
 * Cache expiration policy that turns expired once any *.dbconf file in the program data folder is
 * written, created or deleted. The watcher starts in the constructor. The flag is never reset, so
 * the policy stays expired from then on. Renames are not watched.
 */
using Catel.Caching.Policies;
using Catel.IoC;
using System.IO;
using Torlenex.Utils.Service;

namespace Torlenex.SettingHelper
{
    class DatabaseExpirationPolicy : ExpirationPolicy
    {
        private readonly FileSystemWatcher _fsw;

        private bool _isExpired;

        public DatabaseExpirationPolicy() : base(false)
        {
            IPathService pathService = this.GetDependencyResolver().Resolve<IPathService>(null);

            _fsw = new System.IO.FileSystemWatcher(pathService.ProgramDataPath, "*.dbconf");
            _fsw.NotifyFilter = NotifyFilters.LastWrite;
            // Add event handlers.
            _fsw.Changed += OnChanged;
            _fsw.Created += OnChanged;
            _fsw.Deleted += OnChanged;
            _fsw.EnableRaisingEvents = true;
        }

        public override bool IsExpired => _isExpired;

        private void OnChanged(object sender, FileSystemEventArgs e)
        {
            _isExpired = true;
        }
    }

}
