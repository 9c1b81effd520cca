/*
 * Wraps one MenuItemViewModel and hands out a new MenuNode for each child it adds, so callers
 * build a menu tree by chaining calls. Child items get increasing sort values per parent and are
 * inserted into the view model's collection through the dispatcher service. The returned child
 * node can be used at once, even before the insertion has run. Enabled state, gestures and icons
 * are written onto the wrapped item.
 */
namespace Torlenex.QuareZo.VicShell.Services
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    using Catel;
    using Catel.MVVM;
    using Catel.Services;

    using Torlenex.Core.Plugin;

    /// <summary>
    /// The handle a registration gets back for its menu entry: sub-entries, separators, enabled state,
    /// key gesture and icon are set on the wrapped <see cref="MenuItemViewModel"/>.
    /// </summary>
    public class MenuNode : IMenuNode
    {
        private readonly IDispatcherService _dispatcherService;
        /// <summary>
        /// Holds the last sort value handed to a child of this node. Each parent counts on its own,
        /// starting at 10.
        /// </summary>
        private int _childSort;

        public MenuNode(MenuItemViewModel menuItem, IDispatcherService dispatcherService)
        {
            Argument.IsNotNull(() => menuItem);
            Argument.IsNotNull(() => dispatcherService);

            MenuItem = menuItem;
            _dispatcherService = dispatcherService;
        }

        public MenuItemViewModel MenuItem { get; }

        public void AddSeparator()
        {
            // The constructor that takes only a sort value builds the separator item. A separator
            // still uses up a sort slot, so it keeps its place between the entries around it.
            AddChild(new MenuItemViewModel(NextSort()));
        }

        public IMenuNode AddEntry(string name)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            return AddChild(new MenuItemViewModel(name, NextSort()));
        }

        public IMenuNode AddCheckableEntry(string name, Action<bool> checkChanged)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            var item = new MenuItemViewModel(name, NextSort()) { IsCheckable = true, CheckChanged = checkChanged };
            return AddChild(item);
        }

        public IMenuNode AddEntry(string name, ICommand command)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => command);
            return AddChild(new MenuItemViewModel(name, command, NextSort()));
        }

        public IMenuNode AddEntry(string name, Action execute, Func<bool> canExecute = null, object tag = null)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => execute);
            // The delegates are wrapped in a Catel Command; canExecute and tag may stay null.
            return AddChild(new MenuItemViewModel(name, new Command(execute, canExecute, tag), NextSort()));
        }

        public IMenuNode SetEnabled(bool enabled)
        {
            // Clearing any EnabledFunction set earlier leaves only the fixed value on the item.
            MenuItem.EnabledFunction = null;
            MenuItem.IsEnabled = enabled;
            return this;
        }

        public IMenuNode SetEnabledFunction(Func<bool> enabled)
        {
            MenuItem.EnabledFunction = enabled;
            // The item re-reads its state at once after the function has changed.
            Refresh();
            return this;
        }

        public IMenuNode RegisterGesture(Key key, string gestureTip, ModifierKeys modifier = ModifierKeys.None)
        {
            // The gesture is stored on the item for the menu text and also bound on the main
            // window. Each call adds one more KeyBinding there, and if no DesktopMainWindow is
            // open yet, no binding is added.
            MenuItem.GestureKey = key;
            MenuItem.GestureModifiers = modifier;
            MenuItem.InputGestureText = gestureTip;
            // The key runs the entry's command wherever the focus is in the shell window.
            _dispatcherService.BeginInvokeIfRequired(() => System.Windows.Application.Current?.Windows.OfType<Views.DesktopMainWindow>().FirstOrDefault()?.InputBindings.Add(new KeyBinding(MenuItem.Command, key, modifier)));
            return this;
        }

        public IMenuNode SetIcon(ImageSource image)
        {
            MenuItem.Icon = image;
            return this;
        }

        public IMenuNode SetIcon(Uri imageUri)
        {
            Argument.IsNotNull(() => imageUri);
            return SetIcon(new BitmapImage(imageUri));
        }

        public IMenuNode SetIcon(System.Drawing.Image image)
        {
            Argument.IsNotNull(() => image);
            // The System.Drawing image is re-encoded as PNG in memory, because the WPF BitmapImage
            // cannot take a System.Drawing.Image directly.
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                // OnLoad makes EndInit read the whole stream right away, so the bitmap stays valid
                // after the using block disposes the stream.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                // Freezing makes the bitmap read-only, so it can be used from threads other than
                // the one that created it.
                bitmap.Freeze();
                return SetIcon(bitmap);
            }
        }

        public void Refresh()
        {
            MenuItem.Refresh();
        }

        private int NextSort()
        {
            // Steps of 10 give 10, 20 and 30 to the first three children of this node.
            _childSort += 10;
            return _childSort;
        }

        private IMenuNode AddChild(MenuItemViewModel item)
        {
            // The insertion is queued on the dispatcher when called off the UI thread. The new
            // node wraps the same item instance, so later calls on it affect the item whether or
            // not it has been inserted yet.
            _dispatcherService.BeginInvokeIfRequired(() => MenuItem.MenuItems.Add(item));
            return new MenuNode(item, _dispatcherService);
        }
    }
}
