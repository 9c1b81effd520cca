/*
 * Splash window that closes itself when its view model closes. The subscription to the close event
 * follows the DataContext as it changes.
 */
using System.Globalization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using Catel.MVVM;

namespace Torlenex.QuareZo.Views
{
    public partial class SplashScreenView
    {
        public SplashScreenView()
        {
            InitializeComponent();

            // Sets the WPF language from the current culture, so bindings format numbers and dates
            // the way the user's culture does instead of using WPF's default en-US.
            Language = XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag);
            // The handler is moved from the old view model to the new one, so only the current
            // view model can close the window and a replaced view model no longer holds a
            // reference to it.
            DataContextChanged += (sender, changedProp) =>
            {
                var old = changedProp.OldValue as IViewModel;
                var @new = changedProp.NewValue as IViewModel;

                if (old != null)
                {
                    @old.ClosedAsync -= ViewModelClosed;
                }

                if (@new != null)
                {
                    @new.ClosedAsync += ViewModelClosed;
                }

            };
        }

        /// <summary>
        /// Closes the window, then returns a task that finishes right away because its delegate is
        /// empty.
        /// </summary>
        private Task ViewModelClosed(object sender, ViewModelClosedEventArgs e)
        {
            Close();
            return Task.Run(delegate { });
        }
    }
}
