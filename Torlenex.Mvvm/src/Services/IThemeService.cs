using System;

namespace Torlenex.Mvvm.Services
{
    /// <summary>Merges theme resource dictionaries into the application's resources.</summary>
    public interface IThemeService
    {
        /// <summary>Loads the resource dictionary at <paramref name="uri"/> once.</summary>
        void EnsureThemeIsLoaded(Uri uri);
    }
}
