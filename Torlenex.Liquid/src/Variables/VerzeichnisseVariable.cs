/*
 * Exposes paths of the current user's special folders to templates. Each property calls
 * Environment.GetFolderPath on every read, so the value follows the running user and platform.
 */
using System;

namespace Torlenex.Liquid.Variables
{
    /// <summary>
    ///     Die Verzeichnisse welche im System bereitstehen
    /// </summary>
    [System.ComponentModel.DisplayName("Verzeichnisse")]
    public class VerzeichnisseVariable
    {
        #region Public Properties

        [LiquidVisible]
        public string Desktop => Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        [LiquidVisible]
        public string Favoriten => Environment.GetFolderPath(Environment.SpecialFolder.Favorites);

        [LiquidVisible]
        public string MeineMusik => Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

        [LiquidVisible]
        public string MeineBilder => Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

        /// <summary>
        /// Personal is the user's documents folder. GetFolderPath returns an empty string when a
        /// folder does not exist on the system.
        /// </summary>
        [LiquidVisible]
        public string EigeneDateien => Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        #endregion Public Properties
    }
}
