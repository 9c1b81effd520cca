// Small working replacement for Catel.MVVM, written from the callers: an extra button that a view
// model hands to its data window, with its text and the command it runs.
using System.Windows.Input;

namespace Catel.Windows
{
    public class DataWindowButton
    {
        public DataWindowButton(string text, ICommand command)
        {
            Text = text;
            Command = command;
        }

        public string Text { get; }

        public ICommand Command { get; }
    }
}
