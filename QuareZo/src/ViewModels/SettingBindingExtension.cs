/*
 * A WPF Binding that always points at the application's default settings object in two-way mode.
 * Controls bound this way write their edits straight into the settings; saving the settings is
 * done elsewhere.
 */
using System.Windows.Data;
using Torlenex.QuareZo.Properties;

namespace Torlenex.QuareZo.ViewModels
{
    internal class SettingBindingExtension : Binding
    {
        public SettingBindingExtension()
        {
            Initializer();
        }

        public SettingBindingExtension(string path)
            : base(path)
        {
            Initializer();
        }

        /// <summary>
        /// Shared by both constructors, so the source and mode are the same whether or not a path
        /// is given.
        /// </summary>
        private void Initializer()
        {
            this.Source = Settings.Default;
            this.Mode = BindingMode.TwoWay;
        }
    }
}
