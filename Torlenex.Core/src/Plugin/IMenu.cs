/*
 * Defines menu positions and a fluent IMenuNode for building menus. Most node methods return an
 * IMenuNode, so adding entries, enabling them, setting icons and registering key gestures can be
 * chained.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Input;
using System.Windows.Media;
using JetBrains.Annotations;
using Color = System.Windows.Media.Color;
using Image = System.Drawing.Image;


namespace Torlenex.Core.Plugin
{
    public enum MenuPosition
    {
        RootNode,
        FileNode,
        ExtensionNode,
        HelpNode,
        SettingsNode,
        EditNode
    }
    
    /// <summary>
    /// Repeats the last four MenuPosition names, but the numeric values differ: ExtensionNode is 2
    /// in MenuPosition and 0 here.
    /// </summary>
    public enum PluginMenuPosition
    {
        ExtensionNode,
        HelpNode,
        SettingsNode,
        EditNode
    }
    
    public interface IMenuNode
    {
        void AddSeparator();
        
        IMenuNode AddEntry(string name);
        IMenuNode AddCheckableEntry(string name, Action<bool> checkChanged);

        IMenuNode AddEntry(string name, ICommand command);
        IMenuNode AddEntry(string name, Action execute, Func<bool> canExecute = null, Object tag = null);

        IMenuNode SetEnabled(bool enabled);
        IMenuNode SetEnabledFunction(Func<bool> enabled);

        /// <summary>
        /// The modifier defaults to ModifierKeys.None, so a plain key gesture needs no modifier
        /// argument.
        /// </summary>
        IMenuNode RegisterGesture(Key key, string gestureTip, ModifierKeys modifier = ModifierKeys.None);
        
        IMenuNode SetIcon(ImageSource image);
        IMenuNode SetIcon(Uri imageUri);
        /// <summary>
        /// Image here is System.Drawing.Image through the alias at the top, while the first
        /// overload takes a WPF ImageSource.
        /// </summary>
        IMenuNode SetIcon(Image image);

        void Refresh();
    }
}
