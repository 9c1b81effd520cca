/*
 * Keeps the settings-page registrations of all plug-ins in one list guarded by a lock and turns
 * them into the settings tree on demand. A plug-in registers through the SettingsPagePluginContext
 * returned by CreatePluginContext, which fixes its ContextGroup. Register ignores a second
 * registration of the same view-model type in the same group. CreatePages snapshots the list under
 * the lock, then creates fresh view models outside it through the Catel type factory. Pages are
 * grouped by context in first-registration order, and pages or groups that yield no
 * PluginSettingsViewModel are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.QuareZo.SettingsController.ViewModels;

namespace Torlenex.QuareZo.SettingsController.Services
{
    /// <summary>
    /// Collects the settings pages the plug-ins register (per context group) and builds the settings
    /// tree from them each time the settings workspace opens: one group per context, one page per registration.
    /// </summary>
    internal class SettingsPageController : ISettingsPageController
    {
        /// <summary>
        /// This list is shared by the register, unregister and build paths; every access locks on
        /// the list itself.
        /// </summary>
        private readonly List<Registration> _registrations = new List<Registration>();
        private readonly ITypeFactory _typeFactory;

        public SettingsPageController(ITypeFactory typeFactory)
        {
            Argument.IsNotNull(() => typeFactory);
            _typeFactory = typeFactory;
        }

        /// <summary>True when at least one page is registered.</summary>
        public bool ExistPages
        {
            get
            {
                lock (_registrations)
                {
                    return _registrations.Count > 0;
                }
            }
        }

        public void RegisterSettingsPage<TSettingsViewModel>(ContextGroup context, params object[] args)
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            Register(context, typeof(TSettingsViewModel), args, false);
        }

        public void RegisterSettingsPageWithAutoComplete<TSettingsViewModel>(ContextGroup context, params object[] args)
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            Register(context, typeof(TSettingsViewModel), args, true);
        }

        public ISettingsPagePluginContext CreatePluginContext(IDesktopPlugin plugin, bool isIncompatible = false)
        {
            Argument.IsNotNull(() => plugin);
            // The group is built from the plug-in's identity and name, and that group becomes the
            // key for everything the plug-in registers through the returned context.
            return new SettingsPagePluginContext(this, new ContextGroup(plugin.Identity, plugin.Name), isIncompatible);
        }

        public void UnregisterSettingsPage<TSettingsViewModel>(ContextGroup identity)
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            lock (_registrations)
            {
                // Removal uses the same key that Register uses to reject duplicates, so the type
                // can be registered again for this group afterwards. Registrations of the same
                // type under other groups stay.
                _registrations.RemoveAll(x => x.Context.Equals(identity) && x.ViewModelType == typeof(TSettingsViewModel));
            }
        }

        /// <summary>Creates the settings tree: a new page view model per registration, grouped by context in registration order.</summary>
        public IEnumerable<SettingsViewModel> CreatePages()
        {
            Registration[] registrations;
            lock (_registrations)
            {
                // The snapshot is taken under the lock so that the view-model construction below
                // runs without holding it, and concurrent registrations cannot change the list
                // while it is being enumerated.
                registrations = _registrations.ToArray();
            }

            var groups = new List<SettingsViewModel>();
            // GroupBy keeps groups in the order of their first element and groups by ContextGroup
            // equality. For example, registrations A(g1), B(g2), C(g1) give g1 with A then C,
            // followed by g2 with B.
            foreach (var group in registrations.GroupBy(x => x.Context))
            {
                var settingsViewModel = new SettingsViewModel(group.Key.HeaderName);
                foreach (var registration in group)
                {
                    // With AutoComplete, the type factory may fill constructor parameters beyond
                    // Args from its container; otherwise only the stored Args are passed.
                    var page = registration.AutoComplete
                        ? _typeFactory.CreateInstanceWithParametersAndAutoCompletion(registration.ViewModelType, registration.Args)
                        : _typeFactory.CreateInstanceWithParameters(registration.ViewModelType, registration.Args);
                    // The generic constraint only requires IPluginSettingsViewModel, so a type
                    // that is not a PluginSettingsViewModel is still created here but then dropped
                    // without a page.
                    if (page is PluginSettingsViewModel pluginSettings)
                    {
                        settingsViewModel.Children.Add(new SettingsPageViewModel(settingsViewModel, pluginSettings));
                    }
                }

                // A group whose pages were all dropped is left out, so no empty header appears in
                // the tree.
                if (settingsViewModel.Children.Count > 0)
                {
                    groups.Add(settingsViewModel);
                }
            }

            return groups;
        }

        private void Register(ContextGroup context, Type viewModelType, object[] args, bool autoComplete)
        {
            lock (_registrations)
            {
                // Context plus view-model type is the duplicate key, and the first registration
                // wins. Its args and auto-complete flag are kept even when a later call passes
                // different ones.
                if (_registrations.Any(x => x.Context.Equals(context) && x.ViewModelType == viewModelType))
                {
                    return;
                }

                // A null params array is stored as an empty one, so page creation always receives
                // an argument array.
                _registrations.Add(new Registration(context, viewModelType, args ?? new object[0], autoComplete));
            }
        }

        /// <summary>
        /// Immutable record of one registration call; CreatePages groups by its Context, and
        /// Register and UnregisterSettingsPage match on Context together with ViewModelType.
        /// </summary>
        private sealed class Registration
        {
            public Registration(ContextGroup context, Type viewModelType, object[] args, bool autoComplete)
            {
                Context = context;
                ViewModelType = viewModelType;
                Args = args;
                AutoComplete = autoComplete;
            }

            public ContextGroup Context { get; }

            public Type ViewModelType { get; }

            public object[] Args { get; }

            public bool AutoComplete { get; }
        }
    }
}
