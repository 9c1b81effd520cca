/*
 * Tree node for one category. It selects and expands itself when its id matches the preset
 * selection, and it builds its children from the fetcher. Each child gets the same fetcher and
 * preset, so the whole tree shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
    internal class CategoryTreeViewItemViewModel : TreeViewItemViewModel
    {
        private readonly Func<IKategorie, Task<IEnumerable<IKategorie>>> _asyncFetcher;
        private readonly IKategorie _selectedCategory;

        public CategoryTreeViewItemViewModel(IKategorie category, bool lazyLoadChildren, Func<IKategorie, Task<IEnumerable<IKategorie>>> asyncFetcher, IKategorie selectedCategory) : base(lazyLoadChildren, true, false)
        {
            if (category == null) throw new ArgumentNullException(nameof(category));
            if (asyncFetcher == null) throw new ArgumentNullException(nameof(asyncFetcher));

            Category = category;
            _asyncFetcher = asyncFetcher;
            _selectedCategory = selectedCategory;
            if (category.KategorieId == _selectedCategory?.KategorieId)
            {
                IsSelected = true;
                IsExpanded = true;
            }
        }

        public IKategorie Category { get; }

        public string Name => Category.Name;

        protected override void LoadChildren()
        {
            // Waits synchronously on the fetch because this override returns void. Each child is
            // again lazy and carries the same preset selection.
            var children = _asyncFetcher(Category).Result;
            Children.AddRange(children.Select(x => new CategoryTreeViewItemViewModel(x, true, _asyncFetcher, _selectedCategory)));
        }
    }
}
