namespace Torlenex.Core
{
    /// <summary>
    /// Eine Klasse zur Abbildung eines Dialog
    /// </summary>
    public struct DialogMessage
    {
        #region Öffentliche Eigenschaften

        /// <summary>
        /// Der anzeigetext
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Der Header
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Der Titel
        /// </summary>
        public string Title { get; set; }

        #endregion
    }
}
