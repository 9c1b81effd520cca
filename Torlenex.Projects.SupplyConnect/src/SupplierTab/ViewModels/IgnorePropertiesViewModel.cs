/*
 * Backs a tab where the user splits product properties into two lists, available and ignored, and
 * writes the ignored list back to the supplier model. InitializeAsync builds one view model per
 * property of SalesProduct and SupplierProduct on a worker thread, then puts those found in
 * Model.PropertiesIgnore into SelectedProperties and the rest into AvailableProperties. Items move
 * between the lists through the Add and Remove commands, driven by the two selection properties,
 * or by drag and drop. SaveAsync replaces Model.PropertiesIgnore with the models held in
 * SelectedProperties, but only once initialization has finished.
 */
namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using Catel.Collections;
    using Catel.Data;
    using Catel.IoC;
    using Catel.MVVM;
    using Catel.Threading;

    using JetBrains.Annotations;

    using Torlenex.Core.EntityAnalyzer;
    using Torlenex.Core.Store.Model;
    using Torlenex.Projects.SupplyConnect.Data;
    using Torlenex.Projects.SupplyConnect.Models;
    using Torlenex.Projects.SupplyConnect.Services;
    using Torlenex.Projects.SupplyConnect.ViewModels;

    using GongSolutions.Wpf.DragDrop;

    internal class IgnorePropertiesViewModel : TabBaseViewModel, IDropTarget
    {
        #region Available Settings
        /// <summary>
        /// Register the AvailableProperties property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailablePropertiesProperty = RegisterProperty<IgnorePropertiesViewModel, FastObservableCollection<VcIgnorePropertyViewModel>>(x => x.AvailableProperties, () => new FastObservableCollection<VcIgnorePropertyViewModel>{AutomaticallyDispatchChangeNotifications = true});

        /// <summary>
        /// Register the SelectedProperties property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedPropertiesProperty = RegisterProperty<IgnorePropertiesViewModel, FastObservableCollection<VcIgnorePropertyViewModel>>(x => x.SelectedProperties, () => new FastObservableCollection<VcIgnorePropertyViewModel>{AutomaticallyDispatchChangeNotifications = true});

        /// <summary>
        /// Register the SelectedAvailableProperty property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedAvailablePropertyProperty = RegisterProperty<IgnorePropertiesViewModel, VcIgnorePropertyViewModel>(x => x.SelectedAvailableProperty, () => default(VcIgnorePropertyViewModel));


        /// <summary>
        /// Register the SelectedSelectedProperty property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedSelectedPropertyProperty = RegisterProperty<IgnorePropertiesViewModel, VcIgnorePropertyViewModel>(x => x.SelectedSelectedProperty, () => default(VcIgnorePropertyViewModel));


        /// <summary>
        /// Each view model has its own context, so SaveModels is serialized only against other
        /// saves of this same instance.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public IgnorePropertiesViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper)
            : base(model, sessionHelper)
        {
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>The available property</value>
        public VcIgnorePropertyViewModel SelectedAvailableProperty
        {
            get { return GetValue<VcIgnorePropertyViewModel>(SelectedAvailablePropertyProperty); }
            set { SetValue(SelectedAvailablePropertyProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>The selected property</value>
        public VcIgnorePropertyViewModel SelectedSelectedProperty
        {
            get { return GetValue<VcIgnorePropertyViewModel>(SelectedSelectedPropertyProperty); }
            set { SetValue(SelectedSelectedPropertyProperty, value); }
        }


        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <value>The available properties.</value>
        public FastObservableCollection<VcIgnorePropertyViewModel> AvailableProperties
        {
            get { return GetValue<FastObservableCollection<VcIgnorePropertyViewModel>>(AvailablePropertiesProperty); }
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <value>The selected properties.</value>
        public FastObservableCollection<VcIgnorePropertyViewModel> SelectedProperties
        {
            get { return GetValue<FastObservableCollection<VcIgnorePropertyViewModel>>(SelectedPropertiesProperty); }
        }
        #endregion

        private ICommand _addCommand;
        /// <summary>
        /// Gets the AddCommand command.
        /// </summary>
        public ICommand AddCommand
        {
            // The command is created on first access and then cached, so the view always binds to
            // the same instance.
            get { return _addCommand ?? (_addCommand = new Command(OnAddCommandExecute, OnAddCommandCanExecute)); }
        }

        private ICommand _removeCommand;
        /// <summary>
        /// Gets the RemoveCommand command.
        /// </summary>
        public ICommand RemoveCommand
        {
            get { return _removeCommand ?? (_removeCommand = new Command(OnRemoveCommandExecute, OnRemoveCommandCanExecute)); }
        }

        public override string Title
        {
            get { return "Spalten zu Igornieren"; }
        }

        /// <summary>
        /// Stays false until InitializeAsync has filled both lists; SaveAsync checks it so that a
        /// save before loading cannot clear the ignore list.
        /// </summary>
        private bool _initialized;

        public void DragOver(IDropInfo dropInfo)
        {
            var source = dropInfo.Data as VcIgnorePropertyViewModel;
            // Only property view models can be dragged onto the lists; for any other data the
            // effects are left unchanged.
            if (source != null) dropInfo.Effects = DragDropEffects.Move;
        }

        public void Drop(IDropInfo dropInfo)
        {
            var source = dropInfo.Data as VcIgnorePropertyViewModel;
            var sourceCollectionView = dropInfo.DragInfo.SourceCollection as ICollectionView;
            var targetCollectionView = dropInfo.TargetCollection as ICollectionView;

            // A bound list may arrive wrapped in an ICollectionView, so the underlying list is
            // taken from its SourceCollection.
            var sourceCollection = sourceCollectionView?.SourceCollection as IList<VcIgnorePropertyViewModel>;
            var targetCollection = targetCollectionView?.SourceCollection as IList<VcIgnorePropertyViewModel>;


            // When no collection view wraps the list, the raw list is used directly.
            if (sourceCollection == null) sourceCollection = dropInfo.DragInfo.SourceCollection as IList<VcIgnorePropertyViewModel>;
            if (targetCollection == null) targetCollection = dropInfo.TargetCollection as IList<VcIgnorePropertyViewModel>;
                                
            // A drop is silently ignored if either side is not a list of property view models.
            if ((sourceCollection == null) || (targetCollection == null))
            {
                return;
            }

            // Inserting before removing keeps InsertIndex, which was measured against the target
            // as it stood, valid when source and target are different lists.
            targetCollection.Insert(dropInfo.InsertIndex, source);
            sourceCollection.Remove(source);
        }

        /// <summary>
        /// Method that is invoked before the ViewModel is shown.  
        /// Fills the lists of available and ignored properties.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Reflecting the entity metadata runs on a worker thread; the results are added to the
            // bound collections after the await.
            var available = await Task.Run(() => this.InitializeAvailableProperties());
            // An item counts as ignored when its entity type and property name both match an entry
            // in Model.PropertiesIgnore. For example, with 3 available items of which 1 matches,
            // SelectedProperties gets 1 and AvailableProperties gets 2.
            var selected = available.Where(viewModel => this.Model.PropertiesIgnore.Any(x => x.EntityType == viewModel.Model.EntityType && x.PropertyName == viewModel.Model.PropertyName)).ToArray();
            // Takes the complement of the selected set using the same type-and-name match, so each
            // item lands in exactly one list.
            var notSelected = available.Where(viewModel => !selected.Any(x => x.Model.EntityType == viewModel.Model.EntityType && x.Model.PropertyName == viewModel.Model.PropertyName)).ToArray();
            this.AvailableProperties.AddRange(notSelected);
            this.SelectedProperties.AddRange(selected);

            this._initialized = true;
        }

        private bool OnAddCommandCanExecute()
        {
            return SelectedAvailableProperty != null;
        }

        private void OnAddCommandExecute()
        {
            // SelectedAvailableProperty is read three times here, so it is set to null only as the
            // last step; the moved item then becomes the selection in the ignored list.
            this.SelectedProperties.Add(this.SelectedAvailableProperty);
            this.SelectedSelectedProperty = this.SelectedAvailableProperty;
            this.AvailableProperties.Remove(this.SelectedAvailableProperty);
            this.SelectedAvailableProperty = null;
        }

        private bool OnRemoveCommandCanExecute()
        {
            return SelectedSelectedProperty != null;
        }

        private void OnRemoveCommandExecute()
        {
            // Mirrors the Add command: the item moves back to the available list and becomes its
            // selection.
            this.AvailableProperties.Add(this.SelectedSelectedProperty);
            this.SelectedAvailableProperty = this.SelectedSelectedProperty;
            this.SelectedProperties.Remove(this.SelectedSelectedProperty);
            this.SelectedSelectedProperty = null;
        }

        protected override async Task<bool> SaveAsync()
        {
            bool saveOk = await base.SaveAsync().ConfigureAwait(false);
            // Before initialization SelectedProperties is empty, and SaveModels would otherwise
            // wipe every stored ignore entry.
            if (!_initialized) return saveOk;

            // The non-short-circuit & combines the base result with the result of SaveModels, so
            // the save reports success only if both succeeded.
            return await Task.Run(()=> SaveModels()  ) & saveOk; 
        }

        private bool SaveModels()
        {
            try
            {
                // Released in the finally block, so an exception while rebuilding the list still
                // frees the context and then propagates to the caller.
                _synchronizationContext.Acquire();
                // The previous ignore entries are handed to the model as deleted entities before
                // the list is cleared, so their removal is included in the save.
                this.Model.AddDeletedEntities(this.Model.PropertiesIgnore.OfType<SupplyConnectBaseModel>().ToArray());
                // The list is rebuilt from scratch, so its final order follows SelectedProperties,
                // including reordering done by drag and drop.
                this.Model.PropertiesIgnore.Clear();
                foreach (VcIgnorePropertyViewModel viewModel in this.SelectedProperties)
                {
                    this.Model.PropertiesIgnore.Add(viewModel.Model);
                }
            }
            finally
            {
                _synchronizationContext.Release();
            }

            // Returns true on every path that does not throw, so a failure shows up only as an
            // exception.
            return true;
        }

        private VcIgnorePropertyViewModel[] InitializeAvailableProperties()
        {
            var dependencyResolver = this.GetDependencyResolver();
            var entityAnalyzer = dependencyResolver.Resolve<IEntityAnalyzer>();
            var typeFactory = this.GetTypeFactory();
            var ident = VcStartup.TextIdent; 
            // Both entity types are reflected with the same identifier, giving flattened property
            // lists.
            var salesProductMetaData = entityAnalyzer.ReflectEntityMetaDataFlatten<SalesProduct>(ident);
            var supplierProductMetaData = entityAnalyzer.ReflectEntityMetaDataFlatten<SupplierProduct>(ident);
            // The query is deferred, so view models are created only when ToArray runs below.
            var result = salesProductMetaData.Properties.Select(x => typeFactory.CreateInstanceWithParametersAndAutoCompletion<VcIgnorePropertyViewModel>(salesProductMetaData, x));
            // Union removes items that are equal under the view model's default equality, so a
            // property matching one already taken from SalesProduct is not listed twice.
            result = result.Union(supplierProductMetaData.Properties.Select(x => typeFactory.CreateInstanceWithParametersAndAutoCompletion<VcIgnorePropertyViewModel>(supplierProductMetaData, x)));
            return result.ToArray();
        }
    }
}
