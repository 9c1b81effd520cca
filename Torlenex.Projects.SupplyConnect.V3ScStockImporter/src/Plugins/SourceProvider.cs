/*
 * Base for source plugins that keeps one settings view model per supplier. It creates the view
 * model through Catel's type factory on first request and caches it in a dictionary keyed by
 * SupplierModel until the view model reports itself closed. Subclasses supply session creation and
 * the accessibility check.
 */
using System;
using System.Collections.Generic;
using Catel.IoC;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;
using BasePlugin = Torlenex.Utils.PluginSystem.BasePlugin;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins
{
    using System.Diagnostics.CodeAnalysis;

    public abstract class SourceProvider<TViewModel> : BasePlugin, ISourceProvider
        where TViewModel : StockImportSourceViewModel
    {
        private readonly IDictionary<SupplierModel, TViewModel> _settingsViewModels = new Dictionary<SupplierModel, TViewModel>();

        public abstract SourceSession GetSession(SupplierModel supplier, string password);
        public abstract SourceSession GetSession(SupplierModel supplier);
        public abstract bool IsAccessible(SupplierModel supplier, out Exception ?ex);

        public virtual StockImportSourceViewModel GetSettings(SupplierModel model)
        {           
            // A cached view model that is already closed is dropped, and a fresh one is created
            // below, so a closed instance is never handed out again.
            if (_settingsViewModels.TryGetValue(model, out TViewModel result))
            {
                if (result.IsClosed)                
                    _settingsViewModels.Remove(model);                
                else
                    return result;
            }

            // The supplier model is passed as a constructor argument, and the factory fills any
            // further constructor parameters from the dependency resolver.
            result = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TViewModel>(model);

            // Cache instance
            _settingsViewModels.Add(model, result);
            return result;
        }

        protected TViewModel? GetTypedSettings(SupplierModel model)
        {
            return GetSettings(model) as TViewModel;
        }

       
    }
}
