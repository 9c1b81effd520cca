/*
 * Loads a Telerik Office 2016 theme dictionary from this assembly and recolours both the standard
 * and the touch Office 2016 palettes when the plugin is initialized. The MEF Export attribute lets
 * a composition container find the class as an ICorePlugin. InitializePluginInternalAsync receives
 * a Catel service locator and resolves the theme and dispatcher services from it. It then asks the
 * theme service to load the XAML resource and hands the palette edits to the dispatcher. Finally,
 * it returns the base class's task, which does not include those edits.
 */
using Catel.IoC;
using Catel.Services;
using System.Windows.Media;
using Telerik.Windows.Controls;
using System;
using System.Threading;
using System.Threading.Tasks;
using IServiceLocator = Catel.IoC.IServiceLocator;
using System.ComponentModel.Composition;
using Torlenex.Mvvm.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.Core.Plugin;

namespace Torlenex.QuareZo.TTheSvc
{

    /// <summary>
    /// Exporting under the ICorePlugin contract, not under the concrete type, is what lets imports
    /// of ICorePlugin match this class.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class QuareZoThemeLoaderPlugin : BaseCorePlugin
    {
        /// <summary>
        /// This is a fixed display name that describes the theme being applied, not the class
        /// itself.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Telerik Office 2016 Theme Plugin";
            }
        }

        /// <summary>
        /// Nothing here awaits the theme load or the dispatcher work. The returned task reflects
        /// only the base implementation.
        /// </summary>
        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Both services come from the locator that is passed in. The theme service loads
            // resource dictionaries, and the dispatcher service routes work through the UI
            // dispatcher.
            var themeService = serviceLocator.ResolveType<IThemeService>();
            var dispatcherService = serviceLocator.ResolveType<IDispatcherService>();

            // The path uses the WPF "/Assembly;component/path" form, so it points at
            // Office2016.xaml compiled into the TTheSvc assembly. The theme is requested before
            // the palette edits are handed off.
            themeService.EnsureThemeIsLoaded(new Uri(
                    "/TTheSvc;component/Office2016.xaml", UriKind.RelativeOrAbsolute
                ));


            // The palette assignments go through the dispatcher rather than running directly on
            // whatever thread calls this method.
            dispatcherService.BeginInvoke(() =>
            {
            // Each string is parsed as #AARRGGBB, and every value uses alpha FF, so all colours
            // are fully opaque. The cast to Color works because ColorConverter returns a boxed
            // Color for this format.
            Office2016Palette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString(@"#FFBC4C4C");
            Office2016Palette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString(@"#FFFF4F4F");
            Office2016Palette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString(@"#FFDC3939");
            Office2016Palette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString(@"#FF922222");
            Office2016Palette.Palette.AlternativeColor = (Color)ColorConverter.ConvertFromString(@"#FFF1F1F1");
            Office2016Palette.Palette.BasicColor = (Color)ColorConverter.ConvertFromString(@"#FFC0C0C0");
            Office2016Palette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString(@"#FFE1E1E1");
            Office2016Palette.Palette.IconColor = (Color)ColorConverter.ConvertFromString(@"#FF3F3535");
            Office2016Palette.Palette.MainColor = (Color)ColorConverter.ConvertFromString(@"#FFFFFFFF");
            Office2016Palette.Palette.MarkerColor = (Color)ColorConverter.ConvertFromString(@"#FF444444");
            Office2016Palette.Palette.MarkerInvertedColor = (Color)ColorConverter.ConvertFromString(@"#FFFFFFFF");
            Office2016Palette.Palette.MouseOverColor = (Color)ColorConverter.ConvertFromString(@"#FFC5C5C5");
            Office2016Palette.Palette.PressedColor = (Color)ColorConverter.ConvertFromString(@"#FFAEAEAE");
            Office2016Palette.Palette.PrimaryColor = (Color)ColorConverter.ConvertFromString(@"#FFE6E6E6");
            Office2016Palette.Palette.SelectedColor = (Color)ColorConverter.ConvertFromString(@"#FFEBEBEB");
            Office2016Palette.Palette.ValidationColor = (Color)ColorConverter.ConvertFromString(@"#FFE81123");
            // The touch palette receives the same sixteen values as the standard palette above.
            // Changing a colour therefore means editing both blocks.
            Office2016TouchPalette.Palette.AccentColor = (Color)ColorConverter.ConvertFromString(@"#FFBC4C4C");
            Office2016TouchPalette.Palette.AccentFocusedColor = (Color)ColorConverter.ConvertFromString(@"#FFFF4F4F");
            Office2016TouchPalette.Palette.AccentMouseOverColor = (Color)ColorConverter.ConvertFromString(@"#FFDC3939");
            Office2016TouchPalette.Palette.AccentPressedColor = (Color)ColorConverter.ConvertFromString(@"#FF922222");
            Office2016TouchPalette.Palette.AlternativeColor = (Color)ColorConverter.ConvertFromString(@"#FFF1F1F1");
            Office2016TouchPalette.Palette.BasicColor = (Color)ColorConverter.ConvertFromString(@"#FFC0C0C0");
            Office2016TouchPalette.Palette.ComplementaryColor = (Color)ColorConverter.ConvertFromString(@"#FFE1E1E1");
            Office2016TouchPalette.Palette.IconColor = (Color)ColorConverter.ConvertFromString(@"#FF3F3535");
            Office2016TouchPalette.Palette.MainColor = (Color)ColorConverter.ConvertFromString(@"#FFFFFFFF");
            Office2016TouchPalette.Palette.MarkerColor = (Color)ColorConverter.ConvertFromString(@"#FF444444");
            Office2016TouchPalette.Palette.MarkerInvertedColor = (Color)ColorConverter.ConvertFromString(@"#FFFFFFFF");
            Office2016TouchPalette.Palette.MouseOverColor = (Color)ColorConverter.ConvertFromString(@"#FFC5C5C5");
            Office2016TouchPalette.Palette.PressedColor = (Color)ColorConverter.ConvertFromString(@"#FFAEAEAE");
            Office2016TouchPalette.Palette.PrimaryColor = (Color)ColorConverter.ConvertFromString(@"#FFE6E6E6");
            Office2016TouchPalette.Palette.SelectedColor = (Color)ColorConverter.ConvertFromString(@"#FFEBEBEB");
            Office2016TouchPalette.Palette.ValidationColor = (Color)ColorConverter.ConvertFromString(@"#FFE81123");
        });
            // Delegating to the base keeps its initialization in place. Its task completes
            // independently of the palette work handed to the dispatcher.
            return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        /// <summary>
        /// The GUID is parsed from a constant string when the object is created, so every instance
        /// reports the same identity.
        /// </summary>
        public override Guid Identity { get; } = Guid.Parse("9022177A-5681-49B4-90A6-7C62B7289D50");
    }

}
