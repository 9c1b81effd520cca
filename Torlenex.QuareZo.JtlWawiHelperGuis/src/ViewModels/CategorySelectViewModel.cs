/*
 * Lets a dialog pick one category from a tree that loads itself lazily. SetCategoryFetcher must be
 * called before InitializeAsync, because InitializeAsync uses the fetcher to fill Items with the
 * root categories; if no fetcher is set, Items stays empty. Each node then loads its own children
 * through the same fetcher. SelectedCategory works by walking the loaded tree recursively. A
 * category that no loaded node matches is kept in _category and passed to new root nodes, so a
 * node built later for it can mark itself selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using Newtonsoft.Json;
using Torlenex.Core.Database;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
    internal class CategorySelectViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel
    {
        /// <summary>
        /// Called with null to get the root categories and with a category to get that category's
        /// children.
        /// </summary>
        private Func<IKategorie, Task<IEnumerable<IKategorie>>> _asyncFetcher;
        /// <summary>
        /// Fallback selection, used when no loaded node had a matching id; the getter returns it
        /// only while no node is marked selected.
        /// </summary>
        private IKategorie _category;

        #region properties

        public static readonly PropertyData ItemsProperty =
            RegisterProperty<CategorySelectViewModel, System.Collections.ObjectModel.ObservableCollection<CategoryTreeViewItemViewModel>>(
                x => x.Items,
                () => new Catel.Collections.FastObservableCollection<CategoryTreeViewItemViewModel>());

        #endregion

        public CategorySelectViewModel()
        {
        }

        public override string Title => "Kategorien";

        public IKategorie SelectedCategory
        {
            // A node marked selected wins over the stored fallback.
            get => FindSelectedCategory()?.Category ?? _category;
            set
            {
                // Every loaded node is cleared first, so only the match found below stays
                // selected. Assigning null clears the nodes but leaves _category as it was, so the
                // getter may still return an earlier stored value.
                ResetSelectedCategory();
                if (value == null) return;
                // _category is written only when no loaded node matches, and it is not cleared
                // when a match is found.
                if (!SetSelectedCategory(value)) _category = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<CategoryTreeViewItemViewModel> Items => GetValue<System.Collections.ObjectModel.ObservableCollection<CategoryTreeViewItemViewModel>>(ItemsProperty);

        /// <summary>
        /// Depth-first search by KategorieId. With no parent it scans Items, otherwise
        /// parent.Children. The first match is selected and expanded, and true stops every
        /// enclosing loop.
        /// </summary>
        private bool SetSelectedCategory(IKategorie value, CategoryTreeViewItemViewModel parent = null)
        {
            if (parent == null)
            {
                foreach (var category in Items)
                {
                    // Example: if the category with id 7 is a child of the first root, the root
                    // fails this test. The recursive call then finds the child, selects it and
                    // returns true, and that true ends the loop here.
                    if (category.Category.KategorieId == value.KategorieId)
                    {
                        category.IsSelected = true;
                        category.IsExpanded = true;
                        return true;
                    }

                    var found = SetSelectedCategory(value, category);
                    if (found) return true;
                }
            }
            else
            {
                foreach (var category in parent.Children.OfType<CategoryTreeViewItemViewModel>())
                {
                    if (category.Category.KategorieId == value.KategorieId)
                    {
                        category.IsSelected = true;
                        category.IsExpanded = true;
                        return true;
                    }

                    var found = SetSelectedCategory(value, category);
                    if (found) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clears IsSelected on every node reached by the same traversal as SetSelectedCategory;
        /// IsExpanded is left as it was.
        /// </summary>
        private void ResetSelectedCategory(CategoryTreeViewItemViewModel parent = null)
        {
            if (parent == null)
            {
                foreach (var category in Items)
                {
                    category.IsSelected = false;

                    ResetSelectedCategory(category);
                }
            }
            else
            {
                foreach (var category in parent.Children.OfType<CategoryTreeViewItemViewModel>())
                {
                    category.IsSelected = false;

                    ResetSelectedCategory(category);
                }
            }
        }

        /// <summary>
        /// Pre-order search that returns the first node whose IsSelected is true, or null when none
        /// is. A selected node's own descendants are not searched.
        /// </summary>
        private CategoryTreeViewItemViewModel FindSelectedCategory(CategoryTreeViewItemViewModel parent = null)
        {
            CategoryTreeViewItemViewModel found = null;
            if (parent == null)
                foreach (var category in Items)
                {
                    if (category.IsSelected == true)
                        found = category;
                    else found = FindSelectedCategory(category);

                    if (found != null) break;
                }
            else
                foreach (var category in parent.Children.OfType<CategoryTreeViewItemViewModel>())
                {
                    if (category.IsSelected == true)
                        found = category;
                    else found = FindSelectedCategory(category);

                    if (found != null) break;
                }


            return found;
        }


        /// <summary>
        /// Throws on null, so InitializeAsync can rely on any stored fetcher being usable.
        /// </summary>
        public void SetCategoryFetcher(Func<IKategorie, Task<IEnumerable<IKategorie>>> fetcher)
        {
            if (fetcher == null) throw new ArgumentNullException(nameof(fetcher));

            _asyncFetcher = fetcher;
        }

        protected override async Task InitializeAsync()
        {
            if (_asyncFetcher != null)
            {
                // Null asks for the root level. Each root is lazy-loading and gets the pending
                // _category, so the node for a preset selection selects and expands itself when it
                // is built.
                var kategories = await _asyncFetcher(null);
                Items.AddRange(kategories.Select(x => new CategoryTreeViewItemViewModel(x, true, _asyncFetcher, _category)));
            }
        }
    }
}
