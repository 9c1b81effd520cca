/*
 * Builds and maintains the main menu tree. The constructor creates the File, Edit, Extensions,
 * Settings and Help top-level items. The RegisterMenuNode, RegisterMenuNodeAsync and
 * RegisterSeparator overloads wrap the caller's delegate or command in a MenuItemViewModel, pick a
 * sort value and pass it to AddItem, which places it under one of those items or at the root.
 * Every addition to the bound collections goes through the dispatcher service's
 * BeginInvokeIfRequired. A sort comes either from a per-position counter that steps by 10 or from
 * the caller, and only the overloads taking a plain int sort check it against a per-position band.
 * Refresh walks every registered node and every top-level item.
 */
namespace Torlenex.QuareZo.VicShell.Services
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Catel;
    using Catel.IoC;
    using Catel.MVVM;
    using Catel.Services;

    using Torlenex.Core;
    using Torlenex.Core.Plugin;
    using Torlenex.Core.Services;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.Mvvm;

    using MenuPosition = Torlenex.Core.Plugin.MenuPosition;

    /// <summary>
    ///     Verwaltet das Hauptmenü des Programmes.
    /// </summary>
    internal class MenuController : IMenuController
    {
        #region Constants

        /// <summary>
        /// Lower bound of the band that CheckSort rejects for explicit sorts. GetNodeMinMax pairs
        /// each Min constant with its Max constant per position, and all six positions currently
        /// share 100 to 500.
        /// </summary>
        private const int MinRootNodeSort = 100;

        private const int MinFileNodeSort = 100;

        private const int MinEditNodeSort = 100;

        private const int MinExtensionsNodeSort = 100;

        private const int MinSettingsNodeSort = 100;

        private const int MinHelpNodeSort = 100;

        /// <summary>
        /// Inclusive upper bound: an explicit int sort of 500 is rejected, while 501 is accepted.
        /// </summary>
        private const int MaxRootNodeSort = 500;

        private const int MaxFileNodeSort = 500;

        private const int MaxEditNodeSort = 500;

        private const int MaxExtensionsNodeSort = 500;

        private const int MaxSettingsNodeSort = 500;

        private const int MaxHelpNodeSort = 500;
        
        #endregion

        #region Fields

        private readonly IAuthorizeAssemblyService _assemblyAuthService;

        private readonly IDispatcherService _dispatcherService;

        /// <summary>
        /// Each node created by a RegisterMenuNode or RegisterMenuNodeAsync overload is appended
        /// here so that Refresh can reach it. Separators have no node and never land here.
        /// </summary>
        private readonly IList<IMenuNode> _nodes = new List<IMenuNode>();

        /// <summary>
        /// Builds MenuNode instances from the MenuItemViewModel and lets the factory fill the
        /// remaining constructor parameters.
        /// </summary>
        private readonly ITypeFactory _typeFactory;

        /// <summary>
        /// These are per-position counters for automatic sorting. GetNodeSort adds 10 before
        /// reading, so the first automatic Edit entry gets 110 and the next gets 120. They start at
        /// the Min constants, so automatic values fall inside the band that explicit int sorts may
        /// not use.
        /// </summary>
        private int _editNodeSort = 100;

        private int _extensionsNodeSort = 100;

        private int _fileNodeSort = 100;

        private int _helpNodeSort = 100;

        private int _rootNodeSort = 100;

        private int _settingsNodeSort = 100;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuController"/> class.
        /// </summary>
        /// <param name="dispatcherService"></param>
        /// <param name="typeFactory"></param>
        public MenuController(IDispatcherService dispatcherService, ITypeFactory typeFactory)
            : this(new ObservableCollection<MenuItemViewModel>(), dispatcherService, typeFactory)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuController"/> class.
        /// </summary>
        /// <param name="dispatcherService"></param>
        /// <param name="typeFactory"></param>
        /// <param name="assemblyAuthService"></param>
        public MenuController(IDispatcherService dispatcherService, ITypeFactory typeFactory, IAuthorizeAssemblyService assemblyAuthService)
            : this(new ObservableCollection<MenuItemViewModel>(), dispatcherService, typeFactory, assemblyAuthService)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuController"/> class.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="dispatcherService"></param>
        /// <param name="typeFactory"></param>
        public MenuController(ObservableCollection<MenuItemViewModel> collection, IDispatcherService dispatcherService, ITypeFactory typeFactory)
            : this(collection, dispatcherService, typeFactory, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuController"/> class.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="dispatcherService"></param>
        /// <param name="typeFactory"></param>
        /// <param name="assemblyAuthService"></param>
        public MenuController(ObservableCollection<MenuItemViewModel> collection, IDispatcherService dispatcherService, ITypeFactory typeFactory, IAuthorizeAssemblyService assemblyAuthService)
        {
            // Only these three are required. The authorization service may be null, which is what
            // the three-argument overloads pass.
            Argument.IsNotNull(() => collection);
            Argument.IsNotNull(() => dispatcherService);
            Argument.IsNotNull(() => typeFactory);

            _dispatcherService = dispatcherService;
            _typeFactory = typeFactory;
            _assemblyAuthService = assemblyAuthService;

            // The language service is resolved from the dependency resolver rather than injected,
            // and the lambdas below capture it to read the localized captions.
            var langService = this.GetDependencyResolver().Resolve<ILanguageService>();
            MenuNodeCollection = collection;

            // Each top-level item is created inside BeginInvokeIfRequired, so it runs at once when
            // called on the dispatcher's thread and is queued otherwise. Until it runs, the
            // matching property is still null, and AddItem's own dispatched lambdas dereference
            // these properties.
            _dispatcherService.BeginInvokeIfRequired(
                () =>
                {
                    // The second argument is the item's sort: File 0, Edit 1, Extensions 85,
                    // Settings 86, Help 99. Automatic root sorts start at 110, so they are all
                    // larger than Help's 99.
                    FileNode = new MenuItemViewModel(langService.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Datei"), 0);
                    MenuNodeCollection.Add(FileNode);
                });
            _dispatcherService.BeginInvokeIfRequired(
                () =>
                {
                    EditNode = new MenuItemViewModel("Bearbeiten", 1);
                    MenuNodeCollection.Add(EditNode);
                });

            _dispatcherService.BeginInvokeIfRequired(
                () =>
                {
                    ExtensionsNode = new MenuItemViewModel(langService.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Erweiterungen"), 85);
                    MenuNodeCollection.Add(ExtensionsNode);
                });

            _dispatcherService.BeginInvokeIfRequired(
                () =>
                {
                    SettingsNode = new MenuItemViewModel(langService.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Einstellungen"), 86);
                    MenuNodeCollection.Add(SettingsNode);
                });

            _dispatcherService.BeginInvokeIfRequired(
                () =>
                {
                    HelpNode = new MenuItemViewModel(langService.GetString("DesktopMainWindowsViewModel_DesktopMainWindowsViewModel_Hilfe"), 99);
                    MenuNodeCollection.Add(HelpNode);
                });
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the menu node collection.
        /// </summary>
        public ObservableCollection<MenuItemViewModel> MenuNodeCollection { get; private set; }

        /// <summary>
        ///     Gets the file node.
        /// </summary>
        public MenuItemViewModel FileNode { get; private set; }

        /// <summary>
        ///     Gets the edit node.
        /// </summary>
        public MenuItemViewModel EditNode { get; private set; }

        /// <summary>
        ///     Gets the extensions node.
        /// </summary>
        public MenuItemViewModel ExtensionsNode { get; private set; }

        /// <summary>
        ///     Gets the settings node.
        /// </summary>
        public MenuItemViewModel SettingsNode { get; private set; }

        /// <summary>
        ///     Gets the help node.
        /// </summary>
        public MenuItemViewModel HelpNode { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Ties a plugin to this controller through a MenuControllerContext, which forwards its
        /// registrations with the plugin's identity as context. The incompatibility flag is only
        /// handed to the context.
        /// </summary>
        public IMenuControllerContext CreatePluginMenuContext(IDesktopPlugin plugin, bool isIncompatible)
        {
            Argument.IsNotNull(() => plugin);

            return new MenuControllerContext(plugin, isIncompatible, this);
        }

        /// <summary>
        /// Aktualisiert alle Menüeinträge der <see cref="IMenuNode"/>s und ruft für alle Einträge der <see cref="MenuNodeCollection"/> auch RaiseCanExecuteChanged auf, um alle <see cref="Command"/>s zu aktualisieren.
        /// </summary>
        public void Refresh()
        {
            foreach (var node in this._nodes)
            {
                node.Refresh();
            }

            // Top-level items are refreshed after the registered nodes, and only they also get
            // RaiseCanExecuteChanged here.
            foreach (var node in this.MenuNodeCollection)
            {
                node.Refresh();
                node.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A null sort takes the next automatic value for the position, while a supplied value is
        /// used as is, without the band check that the int-sort overloads apply. Example: two
        /// FileNode calls with no sort get 110 and 120, and a call with sort 250 keeps 250.
        /// </summary>
        public IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name, Action execute, Func<bool> canExecute = null, object tag = null, int? sort = null)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => execute);

            // For a null sort, GetValueOrDefault gives 0, which GetNodeSort then overwrites. For a
            // position GetNodeSort does not handle, the value becomes -1.
            var s = sort.GetValueOrDefault();
            if (!sort.HasValue)
            {
                GetNodeSort(position, out s);
            }

            // Command wraps the synchronous action. canExecute and tag may be null.
            var cmd = new Command(execute, canExecute, tag);
            var menuItem = new MenuItemViewModel(name, cmd, s);
            MenuNode node;

            // The node wraps the item, so the caller gets an IMenuNode handle for the entry it
            // registered.
            node = _typeFactory.CreateInstanceWithParametersAndAutoCompletion<MenuNode>(menuItem);

            AddItem(position, menuItem, node);

            return node;
        }

        public IMenuNode RegisterMenuNode(MenuPosition position, string name, int? sort = null)
        {
            // Because sort is an int? here, this call binds to the Guid overload taking an int?
            // sort rather than to an int-sort overload, so no band check happens.
            return RegisterMenuNode(Guid.Empty, position, name, sort);
        }

        public IMenuNode RegisterMenuNode(MenuPosition position, string name, ICommand command, int? sort = null)
        {
            return RegisterMenuNode(Guid.Empty, position, name, command, sort);
        }

        /// <summary>
        /// Forwards with Guid.Empty as context. Passing a plain int for sort can instead bind to
        /// the int-sort overload at 397, which is checked.
        /// </summary>
        public IMenuNode RegisterMenuNode(MenuPosition position, string name, Action execute, Func<bool> canExecute = null, object tag = null, int? sort = null)
        {
            return RegisterMenuNode(Guid.Empty, position, name, execute, canExecute, tag, sort);
        }

        public IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name, int? sort = null)
        {
            Argument.IsNotNullOrWhitespace(() => name);

            var s = sort.GetValueOrDefault();
            if (!sort.HasValue)
            {
                GetNodeSort(position, out s);
            }

            var menuItem = new MenuItemViewModel(name, s);
            // An item built from a name and sort alone carries no command.
            var node = _typeFactory.CreateInstanceWithParametersAndAutoCompletion<MenuNode>(menuItem);

            AddItem(position, menuItem, node);

            return node;
        }


        public IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name, ICommand command, int? sort = null)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            // Unlike the name-only overload, this one requires a command, which the item binds to
            // directly.
            Argument.IsNotNull(() => command);

            var s = sort.GetValueOrDefault();
            if (!sort.HasValue)
            {
                GetNodeSort(position, out s);
            }

            var menuItem = new MenuItemViewModel(name, command, s);

            var node = _typeFactory.CreateInstanceWithParametersAndAutoCompletion<MenuNode>(menuItem);
            AddItem(position, menuItem, node);
            return node;

        }


        /// <summary>
        /// Follows the same flow as the Action overload at 230, but wraps the delegate in a
        /// TaskCommand so the entry runs asynchronous work.
        /// </summary>
        public IMenuNode RegisterMenuNodeAsync(Guid context, MenuPosition position, string name, Func<Task> execute, Func<bool> canExecute = null, object tag = null, int? sort = null)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => execute);

            var s = sort.GetValueOrDefault();
            if (!sort.HasValue)
            {
                GetNodeSort(position, out s);
            }

            var cmd = new TaskCommand(execute, canExecute, tag);
            var menuItem = new MenuItemViewModel(name, cmd, s);

            var node = _typeFactory.CreateInstanceWithParametersAndAutoCompletion<MenuNode>(menuItem);
            AddItem(position, menuItem, node);
            return node;

        }

        public IMenuNode RegisterMenuNodeAsync(MenuPosition position, string name, Func<Task> execute, Func<bool> canExecute = null, object tag = null, int? sort = null)
        {
            return RegisterMenuNodeAsync(Guid.Empty, position, name, execute, canExecute, tag, sort);
        }

        /// <summary>
        /// A separator is a MenuItemViewModel built from a sort alone. No MenuNode is created, so
        /// nothing is returned and Refresh never visits it, although the separator still uses up
        /// one automatic sort step.
        /// </summary>
        public void RegisterSeparator(Guid context, MenuPosition position, int? sort = null)
        {
            var s = sort.GetValueOrDefault();
            if (!sort.HasValue)
            {
                GetNodeSort(position, out s);
            }

            var menuItem = new MenuItemViewModel(s);
            AddItem(position, menuItem);
        }

        public void RegisterSeparator(MenuPosition position, int? sort = null)
        {
            RegisterSeparator(Guid.Empty, position, sort);
        }

        /// <summary>
        /// A call with a literal int picks this overload over the int? one. The sort must lie
        /// outside the position's band: for FileNode, 50 or 600 pass and 250 throws.
        /// </summary>
        public void RegisterSeparator(MenuPosition position, int sort)
        {
            CheckSort(position, () => sort);

            var menuItem = new MenuItemViewModel(sort);
            AddItem(position, menuItem);
        }

        /// <summary>
        /// Each int-sort overload validates through CheckSort and then shares
        /// RegisterMenuNodeInternal.
        /// </summary>
        public IMenuNode RegisterMenuNode(MenuPosition position, string name, int sort)
        {
            CheckSort(position, () => sort);
            Argument.IsNotNullOrWhitespace(() => name);


            return RegisterMenuNodeInternal(position, name, null, sort);
        }

        private IMenuNode RegisterMenuNodeInternal(MenuPosition position, string name, ICommand command, int sort)
        {
            CheckSort(position, () => sort);

            // A null command gives a command-less item, which is how the name-only overload
            // reaches this helper.
            var menuItem = command != null
                               ? new MenuItemViewModel(name, command, sort)
                               : new MenuItemViewModel(name, sort);

            var node = _typeFactory.CreateInstanceWithParametersAndAutoCompletion<MenuNode>(menuItem);
            AddItem(position, menuItem, node);
            return node;
        }

        public IMenuNode RegisterMenuNode(MenuPosition position, string name, ICommand command, int sort)
        {
            CheckSort(position, () => sort);
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => command);

            return RegisterMenuNodeInternal(position, name, command, sort);
        }


        public IMenuNode RegisterMenuNode(MenuPosition position, string name, Action execute, int sort)
        {
            CheckSort(position, () => sort);
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => execute);

            return RegisterMenuNodeInternal(position, name, new Command(execute), sort);
        }

        public IMenuNode RegisterMenuNode(MenuPosition position, string name, Action execute, Func<bool> canExecute, object tag, int sort)
        {
            Argument.IsNotNullOrWhitespace(() => name);
            Argument.IsNotNull(() => execute);
            CheckSort(position, () => sort);

            return RegisterMenuNodeInternal(position, name, new Command(execute, canExecute), sort);
        }

        /// <summary>
        /// Rejects a sort inside the position's inclusive [min, max]. Taking an expression lets the
        /// exception name the caller's parameter.
        /// </summary>
        private void CheckSort(MenuPosition position, Expression<Func<int>> expression)
        {
            Argument.IsNotNull(() => expression);
            int min;
            int max;
            // Positions without a band are not checked at all.
            if (!GetNodeMinMax(position, out min, out max))
            {
                return;
            }

            // A lambda that reads a captured parameter has a member access as its body, so the
            // member name is the parameter name, here sort, which becomes the exception's
            // ParamName.
            var name = ((MemberExpression)expression.Body).Member.Name;
            // Compiling and invoking the expression reads the captured value. For sort 250 on
            // FileNode, 100 <= 250 <= 500 holds and the call throws, while 99 or 501 passes.
            var sort = expression.Compile().Invoke();
            if (min <= sort && sort <= max)
            {
                throw new ArgumentOutOfRangeException(
                    name,
                    sort,
                    string.Format("Eine vordefinierte Sortierung darf nicht zwischen {0} und {1} sein", min, max));
            }
        }

        /// <summary>
        /// Adds 10 to the position's counter before returning it, so values per position run 110,
        /// 120, 130 and so on, and the 41st automatic entry reaches 510. Unknown positions give -1
        /// and false, and the callers in this class use only the out value.
        /// </summary>
        private bool GetNodeSort(MenuPosition position, out int sort)
        {
            switch (position)
            {
                case MenuPosition.RootNode:
                    this._rootNodeSort += 10;
                    sort = this._rootNodeSort;
                    return true;
                case MenuPosition.FileNode:
                    this._fileNodeSort += 10;
                    sort = this._fileNodeSort;
                    return true;
                case MenuPosition.ExtensionNode:
                    this._extensionsNodeSort += 10;
                    sort = this._extensionsNodeSort;
                    return true;
                case MenuPosition.HelpNode:
                    this._helpNodeSort += 10;
                    sort = this._helpNodeSort;
                    return true;
                case MenuPosition.SettingsNode:
                    this._settingsNodeSort += 10;
                    sort = this._settingsNodeSort;
                    return true;
                case MenuPosition.EditNode:
                    this._editNodeSort += 10;
                    sort = this._editNodeSort;
                    return true;
                default:
                    sort = -1;
                    break;
            }

            return false;
        }

        /// <summary>
        /// Maps a position to its inclusive band. Unknown positions return false with -1 and -1,
        /// which CheckSort treats as nothing to check.
        /// </summary>
        private bool GetNodeMinMax(MenuPosition position, out int min, out int max)
        {
            switch (position)
            {
                case MenuPosition.RootNode:
                    min = MinRootNodeSort;
                    max = MaxRootNodeSort;
                    return true;
                case MenuPosition.FileNode:
                    min = MinFileNodeSort;
                    max = MaxFileNodeSort;
                    return true;

                case MenuPosition.ExtensionNode:
                    min = MinExtensionsNodeSort;
                    max = MaxExtensionsNodeSort;
                    return true;

                case MenuPosition.HelpNode:
                    min = MinHelpNodeSort;
                    max = MaxHelpNodeSort;
                    return true;
                case MenuPosition.SettingsNode:
                    min = MinSettingsNodeSort;
                    max = MaxSettingsNodeSort;
                    return true;

                case MenuPosition.EditNode:
                    min = MinEditNodeSort;
                    max = MaxEditNodeSort;
                    return true;
                default:
                    min = -1;
                    max = -1;
                    break;
            }

            return false;
        }

        /// <summary>
        /// Records the node for Refresh, then queues the add into the target collection through the
        /// dispatcher. Root items join MenuNodeCollection beside the top-level items, and the other
        /// positions go into the MenuItems of the matching top-level item. An unknown position adds
        /// nothing to the menu and returns false, but a passed node is still recorded.
        /// </summary>
        private bool AddItem(MenuPosition position, MenuItemViewModel menuItem, IMenuNode node = null)
        {
            // Separators pass no node, so only real entries reach _nodes.
            if (node != null)
            {
                _nodes.Add(node);
            }

            switch (position)
            {
                case MenuPosition.RootNode:
                    // Each lambda reads the property when it runs, not when it is queued.
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { MenuNodeCollection.Add(menuItem); });
                    return true;
                case MenuPosition.FileNode:
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { FileNode.MenuItems.Add(menuItem); });
                    return true;
                case MenuPosition.ExtensionNode:
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { ExtensionsNode.MenuItems.Add(menuItem); });
                    return true;
                case MenuPosition.HelpNode:
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { HelpNode.MenuItems.Add(menuItem); });
                    return true;
                case MenuPosition.SettingsNode:
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { SettingsNode.MenuItems.Add(menuItem); });
                    return true;
                case MenuPosition.EditNode:
                    _dispatcherService.BeginInvokeIfRequired(
                        () => { EditNode.MenuItems.Add(menuItem); });
                    return true;
                default:
                    break;
            }

            return false;
        }

        #endregion
    }
}
