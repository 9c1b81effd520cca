/*
 * View model for the splash screen. It carries bootstrapper progress through its base class and
 * shows the entry assembly's version as major.minor, which is computed once as the default value
 * of the Version property.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using Torlenex.Utils;
using Catel.Data;
using Catel.MVVM;

namespace Torlenex.QuareZo.ViewModels
{
    public class SplashScreenViewModel : ProgressNotifyableViewModel
    {
        public SplashScreenViewModel()
        {
            Trace.WriteLine("SplashScreenViewModel Created");
        }

        /// <summary>
        /// The default value comes from GetVersion, so the version is read when the property's
        /// default is created.
        /// </summary>
        public static readonly PropertyData VersionProperty = RegisterProperty<SplashScreenViewModel, string>(x => x.Version, GetVersion, null, true, true, true);

        public string Version
        {
            get { return GetValue<string>(VersionProperty); }
            set { SetValue(VersionProperty, value); }
        }

        protected override Task InitializeAsync()
        {
            Trace.WriteLine("SplashScreenViewModel Initialize");
            return base.InitializeAsync();
        }

        private static string GetVersion()
        {
            try
            {
                // Retrieve the version from the entry assembly
                var assembly = Assembly.GetEntryAssembly();
                if (assembly != null)
                {
                    var version = assembly.AssemblyVersion();
                    return version != null ? version.ToString(2) : string.Empty;
                }
            }
            catch (Exception)
            {
                // ignored
            }

            return "x.y";
        }
    }
}
