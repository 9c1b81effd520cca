/*
 * Tree node for one supplier category: CatKey holds the category id, and the title is the category
 * name, or the key when the name is null.
 */
using Catel.Data;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    public sealed class VcCategoryViewModel : TreeViewItemViewModel
    {
        public VcCategoryViewModel(SupplierCategory category) : base(false,false,false)
        {
            CatKey = category.CategoryId;
            Title = category.Name ?? CatKey;
        }

        public string CatKey { get; }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }
    }
}
