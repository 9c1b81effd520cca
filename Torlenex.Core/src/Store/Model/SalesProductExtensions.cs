namespace Torlenex.Core.Store.Model
{
    using System;
    using System.Globalization;

    using Torlenex.Core.Model;

    /// <summary>
    /// Erweiterung des SalesProduct-Interfaces
    /// </summary>
    public static class SalesProductExtensions
    {
        /// <summary>
        /// Der Indexer für die Hilfstabs
        /// </summary>
        private const string TabPageIndexer = "TAB_PAGE_HELPER_{0}";

        /// <summary>
        /// Erstellt (oder ließt) ein HilfsTabPage mit dem Index
        /// </summary>
        /// <param name="article">Der Artikel</param>
        /// <param name="index">Der Index des Hilfstabs</param>
        /// <returns>Das TabPageHelper Hilfsmittel</returns>
        public static ILocalizedTabPage GetTabPage(
            this SalesProduct article,
            int index)
        {
            // A null article is rejected before the dictionary lookup, so callers get
            // ArgumentNullException rather than a NullReferenceException.
            if (article == null)
            {
                throw new ArgumentNullException("article");
            }

            // Only tab indices 1 through 10 are accepted, matching the ten pages that
            // TabPageCollection creates.
            if (index < 1 || index > 10)
            {
                throw new ArgumentOutOfRangeException("index", index, "Der Wert des index muss zwischen 1 und 10 liegen");
            }

            // The key depends only on the index, for example index 3 gives "TAB_PAGE_HELPER_3", so
            // each article holds at most one helper tab per index.
            string key = string.Format(CultureInfo.CurrentCulture, TabPageIndexer, index);
            object tobj;

            // If the key exists but holds something other than an ILocalizedTabPage,
            // CreateNewTabPage is called and its Add with the same key throws on a dictionary.
            return article.AdditionalProductInformations.TryGetValue(key, out tobj) && tobj is ILocalizedTabPage
                                ? (ILocalizedTabPage)tobj
                                : CreateNewTabPage(article, index, key);
        }

        /// <summary>
        /// Creates the tab and stores it on the article, so later calls for the same index return
        /// this same instance.
        /// </summary>
        private static ILocalizedTabPage CreateNewTabPage(SalesProduct article, int index, string key)
        {
            ILocalizedTabPage tab = new TabPage(index, article);
            article.AdditionalProductInformations.Add(key, tab);
            return tab;
        }
    }
}
