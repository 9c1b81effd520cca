/*
 * Holds one WawiInstallation as a row in the settings list. Its path and LibVersion are copied
 * into Catel properties when the row is created, so later changes to that installation object do
 * not show up here.
 */
using Catel.Data;
using Catel.MVVM;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.Projects.WawiStarter.ViewModels
{
    internal class WawiVersionViewModel : ViewModelBase
    {
        /// <summary>
        /// WawiSettingsViewModel builds each row through the type factory, which passes the
        /// installation into this constructor.
        /// </summary>
        public WawiVersionViewModel(WawiInstallation installation)
        {
            Path = installation.Path;
            Version = installation.LibVersion;
        }

        public static readonly PropertyData PathProperty = RegisterProperty<WawiVersionViewModel, string>(x => x.Path);

        public string Path
        {
            get => GetValue<string>(PathProperty);
            set => SetValue(PathProperty, value);
        }

        public static readonly PropertyData VersionProperty = RegisterProperty<WawiVersionViewModel, XSemVersion>(x => x.Version);

        public XSemVersion Version
        {
            get => GetValue<XSemVersion>(VersionProperty);
            set => SetValue(VersionProperty, value);
        }
    }
}
