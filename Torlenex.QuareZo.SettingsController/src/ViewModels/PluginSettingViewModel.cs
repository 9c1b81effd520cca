/*
 * Drives a wizard-style settings workspace over a tree of groups (SettingsViewModel) whose
 * children are pages (SettingsPageViewModel), each wrapping a PluginSettingsViewModel. Tree clicks
 * arrive as mediator messages in SelectedItemChanged, while the Previous and Next commands, and
 * Save when it stops at a page, set SelectedItem directly. The SelectedItem setter initializes the
 * page when needed and syncs IsSelected and IsExpanded across the tree. Navigation follows the
 * flattened group-then-page order, and Previous and Next refuse to leave a page with errors. Every
 * property change re-raises CanExecuteChanged on all three commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.Messaging;
using Catel.MVVM;
using Catel.Services;
using Catel.Windows.Controls;
using Common.Logging;
using Torlenex.Mvvm;
using CommandManager = System.Windows.Input.CommandManager;

namespace Torlenex.QuareZo.SettingsController.ViewModels
{
    public class PluginSettingViewModel : WorkspaceViewModel
    {
       
        /// <summary>
        /// Catel-registered property backing SelectedItem, so changes raise PropertyChanged through
        /// the view model base.
        /// </summary>
        public static readonly PropertyData SelectedItemProperty = RegisterProperty<PluginSettingViewModel, PluginSettingsViewModel>(x => x.SelectedItem);
        private readonly ObservableCollection<SettingsViewModel> _settingsPages;
        private readonly IViewLocator _viewLocator;
        /// <summary>
        /// True only around one programmatic IsSelected assignment in SelectedItemChanged.
        /// </summary>
        private bool _ignoreEvent;
        private ICommand _nextCommand;
        private ICommand _previosCommand;
        private ICommand _saveCommand;

        public PluginSettingViewModel(IEnumerable<SettingsViewModel> settings)
        {

          var  serviceLocator = this.GetServiceLocator();
          var  messageMediator = serviceLocator.ResolveType<IMessageMediator>();
           _viewLocator = serviceLocator.ResolveType<IViewLocator>();
            // Tree node messages of type TreeViewItemViewModel reach SelectedItemChanged through
            // this registration.
            messageMediator.Register<TreeViewItemViewModel>(this,
                SelectedItemChanged);

           
            _settingsPages = new ObservableCollection<SettingsViewModel>();
            foreach (SettingsViewModel settingsViewModel in settings)
            {
                _settingsPages.Add(settingsViewModel);
            }

            // Preselects the first page of the first group. With no groups or no children,
            // SelectedItem stays null and IsFirst and IsLast are both false, so Previous and Next
            // stay enabled but do nothing.
            var selectedItem = _settingsPages.FirstOrDefault()?.Children.FirstOrDefault() as SettingsPageViewModel;
            if (selectedItem != null)
            {
                SelectedItem = selectedItem.SettingsViewModel;
            }

            Title = "Einstellungen";
            PropertyChanged += PluginSettingViewModel_PropertyChanged;
            InvalidateCommandsOnPropertyChanged = true;
        }

        /// <summary>
        /// A new read-only wrapper is created on each access, over the same underlying collection.
        /// </summary>
        public ReadOnlyObservableCollection<SettingsViewModel> SettingPages
            => new ReadOnlyObservableCollection<SettingsViewModel>(_settingsPages);

        private static ILog logger => LogManager.GetLogger(typeof(PluginSettingViewModel));

        public PluginSettingsViewModel SelectedItem
        {
            get => GetValue<PluginSettingsViewModel>(SelectedItemProperty);
            set
            {
                // Assigning the current value returns early, skipping initialization and tree
                // syncing.
                if (GetValue<PluginSettingsViewModel>(SelectedItemProperty) == value)
                {
                    return;
                }

                SetValue(SelectedItemProperty, value);

                try
                {
                    // Pages whose resolved view is not a UserControl are initialized here, and the
                    // caller blocks until InitializeViewModelAsync completes. Failures are logged,
                    // and the new selection still stands.
                    if (SelectedItem != null
                        && !typeof(UserControl).IsAssignableFrom(_viewLocator.ResolveView(SelectedItem.GetType())))
                    {
                        SelectedItem.InitializeViewModelAsync().Wait();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("Fehler beim Anzeigen einer EinstellungsPage", e);
                }

                // This still runs after an initialization failure, so the tree highlight follows
                // SelectedItem.
                SelectSelectedItem(SelectedItem);
            }
        }


        /// <summary>
        /// True only when the selection is the last page of the last group. For example, with
        /// groups A:{a1,a2} and B:{b1}, selecting b1 gives true, while selecting a2 gives false
        /// even though a2 ends its group.
        /// </summary>
        public bool IsLast =>

            _settingsPages.LastOrDefault()?.Children.LastOrDefault() is SettingsPageViewModel vm
            && vm.SettingsViewModel == SelectedItem;

        public bool IsFirst =>

            _settingsPages.FirstOrDefault()?.Children.FirstOrDefault() is SettingsPageViewModel vm
            && vm.SettingsViewModel == SelectedItem;

        public string NextText => IsLast ? "Speichern" : "Weiter";

        public ICommand PreviosCommand
        {
            get
            {
                return _previosCommand ?? (_previosCommand = new Command(ExecutePreviosCommand,
                           CanExecutePreviosCommand));
            }
        }

        public ICommand NextCommand
        {
            get
            {
                return _nextCommand
                       ?? (_nextCommand = new Command(ExecuteNextCommand,
                           CanExecuteNextCommand));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand =
                           new TaskCommand(ExecuteSaveCommand, CanExecuteSaveCommand));
            }
        }

        /// <summary>
        /// Any property change, not just SelectedItem, re-raises CanExecuteChanged on all three
        /// commands. Reading the command properties here also creates them on first use.
        /// </summary>
        private void PluginSettingViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ((ICatelCommand)PreviosCommand).RaiseCanExecuteChanged();
            ((ICatelCommand)NextCommand).RaiseCanExecuteChanged();
            ((ICatelCommand)SaveCommand).RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Each group is closed in turn with true as its argument. A failure is logged, and the
        /// remaining groups are still closed before the base close runs.
        /// </summary>
        protected override async Task CloseAsync()
        {
            foreach (SettingsViewModel settingsPage in _settingsPages)
            {
                try
                {
                    await settingsPage.CloseViewModelAsync(true);
                }
                catch (Exception e)
                {
                    logger.Error("Fehler beim Unload einer Einstellungsseite", e);
                }
            }

            await base.CloseAsync();
        }

        /// <summary>
        /// Only page and group nodes are acted on; other node types from the mediator are ignored.
        /// </summary>
        private void SelectedItemChanged(TreeViewItemViewModel node)
        {
            if (_ignoreEvent)
            {
                return;
            }

            if (!(node is SettingsPageViewModel)
                && !(node is SettingsViewModel))
            {
                return;
            }

            DeSelectAll(node);
            if (node is SettingsPageViewModel vm)
            {
                SelectedItem = vm.SettingsViewModel;
            }
            else
            {
               // Clicking a group node selects its first page. The flag keeps the resulting
               // IsSelected message from re-entering this method.
               var selectedObject =
                    ((node as SettingsViewModel).Children
                     .FirstOrDefault() as SettingsPageViewModel);
                // Does nothing when the group's first page is already both the selection and
                // highlighted, for example when the same group is clicked twice.
                if (selectedObject != null && (SelectedItem != selectedObject.SettingsViewModel
                                               || selectedObject.IsSelected != true))
                {
                    _ignoreEvent = true;
                    selectedObject.IsSelected = true;
                    _ignoreEvent = false;
                    SelectedItem = selectedObject.SettingsViewModel;
                }
            }

            // The properties that depend on the selection are raised here by hand.
            RaisePropertyChanged(() => IsLast);
            RaisePropertyChanged(() => NextText);
            RaisePropertyChanged(() => IsFirst);
        }

        /// <summary>
        /// Recursively clears IsSelected on every node and collapses nodes unrelated to exclude. At
        /// the top level, a group stays expanded when it is exclude's parent (or exclude itself,
        /// for a node without a parent) or shares a non-null parent with exclude. Below the top
        /// level, only the node equal to exclude stays expanded.
        /// </summary>
        private void DeSelectAll(TreeViewItemViewModel exclude, TreeViewItemViewModel model = null)
        {
            if (model == null)
            {
                foreach (var settings in SettingPages)
                {
                    if (!CheckSameParent(exclude, settings))
                    {
                        settings.IsExpanded = false;
                    }

                    settings.IsSelected = false;
                    if (settings.Children.Count > 0)
                    {
                        DeSelectAll(exclude, settings);
                    }
                }
            }
            else
            {
                foreach (var pageData in model.Children)
                {
                    CheckSameParent(exclude, pageData);
                    if (!pageData.Equals(exclude))
                    {
                        pageData.IsExpanded = false;
                    }

                    pageData.IsSelected = false;
                    if (pageData.Children.Count > 0)
                    {
                        DeSelectAll(exclude, pageData);
                    }
                }
            }
        }

        private bool CheckSameParent(TreeViewItemViewModel exclude, TreeViewItemViewModel treeViewItemViewModel)
        {
            if (((treeViewItemViewModel.Parent ?? treeViewItemViewModel) != null))
            {
                return ((exclude.Parent ?? exclude) == treeViewItemViewModel)
                       || (treeViewItemViewModel.Parent != null)
                       && ((exclude.Parent == treeViewItemViewModel.Parent));
            }

            return false;
        }

        /// <summary>
        /// Walks the tree depth-first, clearing IsSelected on groups and on pages that do not wrap
        /// selectedItem, and marks the matching page as selected and expanded. The return after a
        /// match leaves later children in that group untouched, but the other groups are still
        /// visited from the top-level loop.
        /// </summary>
        private void SelectSelectedItem(ViewModelBase selectedItem, TreeViewItemViewModel model = null)
        {
            if (model == null)
            {
                foreach (var settings in SettingPages)
                {
                    settings.IsSelected = false;
                    if (settings.Children.Count > 0)
                    {
                        SelectSelectedItem(selectedItem, settings);
                    }
                }
            }
            else
            {
                foreach (var pageData in model.Children)
                {
                    if (pageData.Children.Count > 0)
                    {
                        SelectSelectedItem(selectedItem, pageData);
                    }

                    if (pageData is SettingsPageViewModel vm
                        && vm.SettingsViewModel == selectedItem)
                    {
                        if (vm.IsSelected != true)
                        {
                            vm.IsSelected = true;
                        }

                        if (!vm.IsExpanded)
                        {
                            vm.IsExpanded = true;
                        }

                        return;
                    }

                    pageData.IsSelected = false;
                }
            }
        }

        #region Previos

        /// <summary>
        /// Walks the pages in flattened order while remembering the previous page. When the
        /// selected page is found and has a predecessor, that predecessor becomes the selection.
        /// For example, with A:{a1,a2} and B:{b1}, selecting Previous on b1 moves across the group
        /// boundary to a2.
        /// </summary>
        private void ExecutePreviosCommand()
        {
            CommandManager.InvalidateRequerySuggested();
            SettingsPageViewModel lastItem = null;
            // Without a selection, or while the current page reports errors, the command does
            // nothing.
            if (SelectedItem == null || SelectedItem.HasErrors)
            {
                return;
            }

            foreach (SettingsViewModel settingsPage in SettingPages)
            {
                foreach (SettingsPageViewModel pagesChild in settingsPage.Children.Cast<SettingsPageViewModel>())
                {
                    if (pagesChild.SettingsViewModel == SelectedItem && lastItem != null)
                    {
                        SelectedItem = lastItem.SettingsViewModel;
                        return;
                    }

                    lastItem = pagesChild;
                }
            }
        }

        private bool CanExecutePreviosCommand()
        {
            return !IsFirst;
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves pages in flattened order while the wait indicator is shown. The first page that
        /// has errors, or whose SaveViewModelAsync returns false, becomes the selection and saving
        /// stops there. Later pages stay unsaved, and pages already saved stay saved. An exception
        /// on a page is logged and the loop moves on to the next page.
        /// </summary>
        private async Task ExecuteSaveCommand()
        {
            var waitService = this.GetServiceLocator().ResolveType<IPleaseWaitService>();
            waitService.Show("");
            try
            {
                foreach (var child in SettingPages.SelectMany(item => item.Children.Cast<SettingsPageViewModel>()))
                {
                    try
                    {
                        if (child.SettingsViewModel == null)
                        {
                            continue;
                        }

                        if (!child.SettingsViewModel.HasErrors)
                        {
                            if (await child.SettingsViewModel.SaveViewModelAsync())
                            {
                                continue;
                            }

                            SelectedItem = child.SettingsViewModel;
                            return;
                        }

                        SelectedItem = child.SettingsViewModel;
                        return;
                    }
                    catch (Exception e)
                    {
                        logger.Error("Fehler beim Abspeichern der Daten", e);
                    }
                }
            }
            finally
            {
                // Hide also runs after the early returns that select a failing page.
                waitService.Hide();
            }
        }

        /// <summary>
        /// Disabled as soon as any page reports errors. Pages without a view model are skipped, and
        /// exceptions during the check are logged without changing the result.
        /// </summary>
        private bool CanExecuteSaveCommand()
        {
            var result = true;
            foreach (var child in SettingPages.SelectMany(item => item.Children.Cast<SettingsPageViewModel>()))
            {
                try
                {
                    if (child.SettingsViewModel == null)
                    {
                        continue;
                    }

                    if (child.SettingsViewModel.HasErrors)
                    {
                        result = false;
                    }
                }
                catch (Exception e)
                {
                    logger.Warn("", e);
                }
            }

            return result;
        }

        #endregion

        #region Next

        /// <summary>
        /// Finds the selected page in flattened order and selects the page after it; for example,
        /// a2 in A:{a1,a2}, B:{b1} moves to b1. On the last page, without a selection, or while the
        /// page reports errors, the command does nothing.
        /// </summary>
        private void ExecuteNextCommand()
        {
            CommandManager.InvalidateRequerySuggested();
            if (!IsLast)
            {
                if (SelectedItem == null || SelectedItem.HasErrors)
                {
                    return;
                }

                var doNext = false;
                foreach (var child in SettingPages.SelectMany(item => item.Children.Cast<SettingsPageViewModel>()))
                {
                    if (doNext)
                    {
                        SelectedItem = child.SettingsViewModel;
                        return;
                    }

                    if (child.SettingsViewModel == SelectedItem)
                    {
                        doNext = true;
                    }
                }
            }
        }

        private bool CanExecuteNextCommand()
        {
            return !IsLast;
        }

        #endregion
    }
}
