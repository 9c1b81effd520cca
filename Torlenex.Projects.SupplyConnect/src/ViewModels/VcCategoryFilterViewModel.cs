/*
 * Lets the user pick a category policy and select supplier categories for a filter. The
 * constructor loads the existing filter entries and resolves the chosen policy. InitializeAsync
 * then builds a tree from the flat category list on a pool thread and pre-ticks the leaves whose
 * keys already appear in Models. SaveAsync walks the tree and rebuilds Models from the ticked
 * leaves. Both background bodies run under one lock, and they share the Categories tree and the
 * Models collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal sealed class VcCategoryFilterViewModel : ViewModelBase, IOkCancelModeViewModel, IFixedDialogWindow
    {
        public static readonly PropertyData CategoryPolicyProperty =
            RegisterProperty<VcCategoryFilterViewModel, ComboBoxViewModel<DefaultCategoryPolicy>>(x => x.CategoryPolicy, null);

        /// <summary>
        /// Defaults to one combo entry for each item produced by ComboBoxViewModelHelper, and the
        /// constructor picks the selected entry from this list.
        /// </summary>
        public static readonly PropertyData CategoryPoliciesProperty =
            RegisterProperty<VcCategoryFilterViewModel, FastObservableCollection<ComboBoxViewModel<DefaultCategoryPolicy>>>(x => x.CategoryPolicies, () => new FastObservableCollection<ComboBoxViewModel<DefaultCategoryPolicy>>(ComboBoxViewModelHelper.GenerateViewModels<DefaultCategoryPolicy>()));

        /// <summary>
        /// Change notifications are dispatched automatically because SaveAsync edits this
        /// collection from a pool thread.
        /// </summary>
        public static readonly PropertyData ModelsProperty = RegisterProperty<VcCategoryFilterViewModel, FastObservableCollection<CategoryFilterModel>>(
            x => x.Models, () => new FastObservableCollection<CategoryFilterModel>
            {
                AutomaticallyDispatchChangeNotifications = true
            });

        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(VcCategoryFilterViewModel));

        /// <summary>
        /// Keeps the InitializeAsync and SaveAsync bodies, which both run inside Task.Run, from
        /// running at the same time.
        /// </summary>
        private readonly object _lock = new object();

        private readonly ILanguageService _languageService;

        private readonly IReadOnlyCollection<SupplierCategory> _schema;

        public VcCategoryFilterViewModel(DefaultCategoryPolicy policy, IEnumerable<CategoryFilterModel> models, IEnumerable<SupplierCategory> schema, [NotNull] ILanguageService languageService)
        {
            if (languageService == null) throw new ArgumentNullException(nameof(languageService));

            _languageService = languageService;
            // The schema is copied once because BuildTree filters it again at every tree level. A
            // null schema throws here.
            _schema = schema.ToArray();

            DispatchPropertyChangedEvent = true;
            Models.AddRange(models);
            // Single throws unless exactly one generated entry carries the given policy, so the
            // policy must be one of the generated values.
            CategoryPolicy = CategoryPolicies.Single(x => x.GetValue() == policy);
        }

        public override string Title
        {
            get { return _languageService.GetString("FilterCategories"); }
        }

        public FastObservableCollection<CategoryFilterModel> Models
        {
            get { return GetValue<FastObservableCollection<CategoryFilterModel>>(ModelsProperty); }
        }

        public ComboBoxViewModel<DefaultCategoryPolicy> CategoryPolicy
        {
            get { return GetValue<ComboBoxViewModel<DefaultCategoryPolicy>>(CategoryPolicyProperty); }
            set { SetValue(CategoryPolicyProperty, value); }
        }

        public FastObservableCollection<ComboBoxViewModel<DefaultCategoryPolicy>> CategoryPolicies
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<DefaultCategoryPolicy>>>(CategoryPoliciesProperty); }
        }

        public static readonly PropertyData CategoriesProperty = RegisterProperty<VcCategoryFilterViewModel, FastObservableCollection<VcCategoryViewModel>>(
            x => x.Categories, () => new FastObservableCollection<VcCategoryViewModel>
            {
                AutomaticallyDispatchChangeNotifications = true
            });

        public FastObservableCollection<VcCategoryViewModel> Categories
        {
            get { return GetValue<FastObservableCollection<VcCategoryViewModel>>(CategoriesProperty); }
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change lifts the validation suspension, so validation runs from the
            // first edit.
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Errors are only logged and not rethrown, so on failure the dialog still opens, possibly
        /// with an empty tree.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await Task.Run(() =>
            {
                lock (_lock)
                {
                    try
                    {
                        IList<VcCategoryViewModel> categories = new List<VcCategoryViewModel>();

                        // A null parent id selects the root categories. A category whose parent id
                        // matches no CategoryId is never placed in the tree.
                        BuildTree(null, x => categories.Add(x));

                        // The nodes are gathered off the UI thread and handed to the bound
                        // Categories collection in one dispatched AddItems call.
                        this.GetDependencyResolver().Resolve<IDispatcherService>().BeginInvokeIfRequired(() => Categories.AddItems(categories));
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler bei der Initialisierung", e);
                    }
                }
            });
        }

        /// <summary>
        /// Builds the tree depth-first. addAction decides where each node goes: the root list, or
        /// its parent's Children. For example, A(parent null), B(parent A) and C(parent B) give the
        /// chain A→B→C.
        /// </summary>
        private void BuildTree(string parentValue, Action<VcCategoryViewModel> addAction)
        {
            var tf = this.GetTypeFactory();

            try
            {
                foreach (var group in _schema.Where(x => x.ParentCategoryId == parentValue))
                {
                    try
                    {
                        var cat = tf.CreateInstanceWithParametersAndAutoCompletion<VcCategoryViewModel>(group);

                        // The node is attached before its subtree is built, so a failure further
                        // down leaves it in the tree. Each node has its own try block, so one bad
                        // category does not stop its siblings.
                        addAction(cat);

                        BuildTree(group.CategoryId, x => cat.Children.Add(x));

                        // This runs after the recursion because only then is Children filled. Only
                        // leaves are pre-ticked, so a stored key that names a category with
                        // children selects nothing.
                        if (Models.Any(x => x.CategoryKey == group.CategoryId) && cat.Children.Any() == false)
                            cat.IsSelected = true;
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim Aufbau des Kategorie Baums", e);
                    }
                }
            }
            catch (OutOfMemoryException e)
            {
                // The schema size is logged to show how large the input was.
                logger.ErrorFormat("OutOfMemoryException beim Aufbauen des Baums, Listengröße: {0}", e, _schema.Count);
                throw;
            }
        }

        protected override async Task<bool> SaveAsync()
        {
            // The result is true on success. Exceptions are logged and rethrown, so the caller
            // sees the failure.
            return await Task.Run(() =>
            {
                lock (_lock)
                {
                    try
                    {
                        IList<VcCategoryViewModel> selectedVms = new List<VcCategoryViewModel>();
                        FindSelectedVms(selectedVms, Categories);

                        // Suspending notifications turns the Clear and every Add into one batch.
                        // Models ends up holding one entry per ticked leaf, in tree order.
                        using (Models.SuspendChangeNotifications())
                        {
                            Models.Clear();
                            foreach (var category in selectedVms)
                            {
                                var model = new CategoryFilterModel
                                {
                                    CategoryKey = category.CatKey
                                };
                                Models.Add(model);
                            }
                        }

                        return true;
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim Speichern des Kategorie Baums", e);
                        throw;
                    }
                }
            });
        }

        /// <summary>
        /// Depth-first collection of the leaves whose IsSelected equals true. Parents are never
        /// added, but their children are searched. Nodes that are not VcCategoryViewModel are
        /// skipped together with their subtrees.
        /// </summary>
        private void FindSelectedVms(IList<VcCategoryViewModel> selectedVms,
            IEnumerable<TreeViewItemViewModel> categories)
        {
            foreach (VcCategoryViewModel category in categories.OfType<VcCategoryViewModel>())
            {
                if (category.IsSelected == true && category.Children.Any() == false)
                    selectedVms.Add(category);
                if (category.Children.Any())
                    FindSelectedVms(selectedVms, category.Children);
            }
        }
    }
}
