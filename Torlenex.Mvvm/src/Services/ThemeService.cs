/*
 * Merges a theme resource dictionary into the running WPF application's resources, skipping URIs
 * already merged, with the work marshalled onto the dispatcher thread.
 */
using System;
using System.Linq;
using System.Windows;

namespace Torlenex.Mvvm.Services
{
    /// <summary>Merges each theme dictionary into the application resources once, on the UI thread.</summary>
    public class ThemeService : IThemeService
    {
        public void EnsureThemeIsLoaded(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            var application = Application.Current;
            if (application == null)
            {
                // Without a running WPF application, for example in tests, the call does nothing.
                return;
            }

            application.Dispatcher.Invoke(() =>
            {
                var dictionaries = application.Resources.MergedDictionaries;
                // Sources are compared by their original string, so a relative URI and a pack URI
                // for the same dictionary count as different and both get merged.
                if (dictionaries.Any(x => x.Source != null && x.Source.OriginalString == uri.OriginalString))
                {
                    return;
                }

                dictionaries.Add(new ResourceDictionary { Source = uri });
            });
        }
    }
}
