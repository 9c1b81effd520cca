// Small working replacement for the Telerik WPF controls (not served here), written from its callers in 013_TTheSvc
// (QuareZoThemeLoaderPlugin sets the sixteen colours of Office2016Palette.Palette and Office2016TouchPalette.Palette):
// the colour palettes of the Office 2016 theme; each change is announced so bound resources follow it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>The colours of the Office 2016 theme, shared by its standard and touch variant.</summary>
    public abstract class Office2016PaletteColors : INotifyPropertyChanged
    {
        private readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>();

        public event PropertyChangedEventHandler PropertyChanged;

        public Color AccentColor { get => Get(); set => Set(value); }
        public Color AccentFocusedColor { get => Get(); set => Set(value); }
        public Color AccentMouseOverColor { get => Get(); set => Set(value); }
        public Color AccentPressedColor { get => Get(); set => Set(value); }
        public Color AlternativeColor { get => Get(); set => Set(value); }
        public Color BasicColor { get => Get(); set => Set(value); }
        public Color ComplementaryColor { get => Get(); set => Set(value); }
        public Color IconColor { get => Get(); set => Set(value); }
        public Color MainColor { get => Get(); set => Set(value); }
        public Color MarkerColor { get => Get(); set => Set(value); }
        public Color MarkerInvertedColor { get => Get(); set => Set(value); }
        public Color MouseOverColor { get => Get(); set => Set(value); }
        public Color PressedColor { get => Get(); set => Set(value); }
        public Color PrimaryColor { get => Get(); set => Set(value); }
        public Color SelectedColor { get => Get(); set => Set(value); }
        public Color ValidationColor { get => Get(); set => Set(value); }

        private Color Get([CallerMemberName] string name = null)
        {
            lock (_colors)
            {
                return _colors.TryGetValue(name, out var color) ? color : default(Color);
            }
        }

        private void Set(Color value, [CallerMemberName] string name = null)
        {
            lock (_colors)
            {
                if (_colors.TryGetValue(name, out var old) && old == value)
                {
                    return;
                }

                _colors[name] = value;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>The palette of the Office 2016 theme.</summary>
    public sealed class Office2016Palette : Office2016PaletteColors
    {
        public static Office2016Palette Palette { get; } = new Office2016Palette();
    }

    /// <summary>The palette of the touch variant of the Office 2016 theme.</summary>
    public sealed class Office2016TouchPalette : Office2016PaletteColors
    {
        public static Office2016TouchPalette Palette { get; } = new Office2016TouchPalette();
    }
}
