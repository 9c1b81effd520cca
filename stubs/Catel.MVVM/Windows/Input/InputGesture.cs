// Small working replacement for Catel.MVVM (not served here), written from its callers in
// 026_TorlenexQuareZoSimpleHelp (new InputGesture(Key.Escape) for ICommandManager.CreateCommand): a key with its modifiers.
using System.Windows.Input;

namespace Catel.Windows.Input
{
    /// <summary>A key press, with optional modifier keys, that triggers a named command.</summary>
    public class InputGesture
    {
        public InputGesture(Key key, ModifierKeys modifiers = ModifierKeys.None)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public Key Key { get; }

        public ModifierKeys Modifiers { get; }

        public override string ToString()
        {
            return Modifiers == ModifierKeys.None ? Key.ToString() : Modifiers + " + " + Key;
        }
    }
}
