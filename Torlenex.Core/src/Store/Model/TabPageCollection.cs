namespace Torlenex.Core.Store.Model
{
    using System;

    using Torlenex.Core.Model;

    /// <summary>
    /// Sammlung an <see cref="ITabPage"/> objekte
    /// </summary>
    class TabPageCollection : ITabPageCollection
    {
        private readonly ILocalizedTabPage[] _pages;

        /// <summary>
        /// Initializes a new instance of the <see cref="TabPageCollection"/> class.
        /// </summary>
        /// <param name="artikel">Artikel mit dem der TabPageCollection assoziiert wird</param>
        public TabPageCollection(SalesProduct artikel)
        {
            // Creates ten pages with tab indices 1 through 10, one per indexer slot 0 through 9.
            this._pages = new ILocalizedTabPage[]
            {
                new TabPage(1, artikel),
                new TabPage(2, artikel),
                new TabPage(3, artikel),
                new TabPage(4, artikel),
                new TabPage(5, artikel),
                new TabPage(6, artikel),
                new TabPage(7, artikel),
                new TabPage(8, artikel),
                new TabPage(9, artikel),
                new TabPage(10, artikel)
            };
        }

        /// <summary>
        /// Gets an die einzelnen
        /// </summary>
        /// <param name="index">0 - 9</param>
        /// <exception cref="IndexOutOfRangeException">Wenn der Index nicht im Bereich 0 - 9 liegt.</exception>
        /// <returns>Hilfs-Tab</returns>
        public ILocalizedTabPage this[byte index]
        {
            get
            {
                // The index is a byte, so negative values cannot occur; slot 0 maps to tab index
                // 1.
                if (index <= 9)
                {
                    return this._pages[index];
                }

                throw new IndexOutOfRangeException("Der Index darf nur zwischen 0 und 9 liegen.");
            }
        }
    }
}
