/*
 * Loads plugins through MEF. Each plugin file gets one AssemblyCatalog, cached by path and added
 * to a shared AggregateCatalog that feeds a single CompositionContainer. A Load call first makes
 * sure the file's catalog is present, then queries the container for exports. GetExports keeps
 * only the export whose part origin has the metadata's class name and whose assembly lives at the
 * metadata's file path. Because the container spans every loaded catalog, this filter is what ties
 * a result to the requested file.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Catel.IoC;

namespace Torlenex.Utils.PluginSystem.Impl
{
    internal class PluginLoader : PluginLoaderBase
    {
        private readonly AggregateCatalog _aggregateCatalog;
        private readonly CompositionContainer _container;
        private readonly IDictionary<string, AssemblyCatalog> _loadedAssemblyCatalogs = new Dictionary<string, AssemblyCatalog>();

        public PluginLoader()
        {
            _aggregateCatalog = new AggregateCatalog();
            _container = new CompositionContainer(_aggregateCatalog);
        }

        /// <summary>
        /// Returns false when the file is missing or no catalog can be built, whether because of
        /// any exception or because the assembly has no parts. Returns true when the catalog was
        /// already loaded or has just been added. newCatalogLoaded is true only in the second of
        /// these cases.
        /// </summary>
        private bool InitCatalog(IPluginMetaData metaData, out bool newCatalogLoaded)
        {
            newCatalogLoaded = false;

            if (!File.Exists(metaData.PluginFile))
            {
                return false;
            }

            if (_loadedAssemblyCatalogs.ContainsKey(metaData.PluginFile))
            {
                return true;
            }

            AssemblyCatalog catalog;

            try
            {
                catalog = MefAssemblyHelper.CreateSafeCatalog(metaData.PluginFile);
                if (catalog is null) { return false; }
            }
            catch
            {
                return false;
            }

            // The catalog is recorded by path before being added to the aggregate, so later loads
            // of the same file reuse it instead of reloading.
            _loadedAssemblyCatalogs.Add(metaData.PluginFile, catalog);
            _aggregateCatalog.Catalogs.Add(catalog);
            newCatalogLoaded = true;
            return true;
        }

        public override IPluginToken Load(IPluginMetaData metaData)
        {
            if (!InitCatalog(metaData, out var newCatalog))
            {
                return null;
            }

            // The constraint accepts every definition, so this asks the container for every export
            // from all loaded catalogs.
            var exportDefinition = new ImportDefinition(x => true, null, ImportCardinality.ZeroOrMore, true, true);
            var exports = _container.GetExports(exportDefinition).ToArray();
            // Matches are built as PluginToken for IBasePlugin. The first match is returned, or
            // null when the class is not found in the file.
            return GetExports<IBasePlugin, PluginToken>(exports, metaData).OfType<IPluginToken>().FirstOrDefault();
        }

        public override IPluginToken<TPluginType> Load<TPluginType>(IPluginMetaData metaData)
        {
            if (!InitCatalog(metaData, out var newCatalog))
            {
                return null;
            }

            // Contract name and type identity are taken from TPluginType by MEF's attributed
            // model, so only exports of that contract come back.
            var contractName = AttributedModelServices.GetContractName(typeof(TPluginType));
            var typeIdentity = AttributedModelServices.GetTypeIdentity(typeof(TPluginType));
            var importDefinition = new ContractBasedImportDefinition(contractName,
                typeIdentity, null, ImportCardinality.ZeroOrMore, true, true, CreationPolicy.Any);
            var exports = _container.GetExports(importDefinition).ToArray();
            return GetExports<TPluginType, PluginToken<TPluginType>>(exports, metaData).FirstOrDefault();
        }

        private IEnumerable<IPluginToken<TPluginType>> GetExports<TPluginType, TPluginToken>(IEnumerable<Export> exports, IPluginMetaData metaData)
            where TPluginType : class, IBasePlugin
            where TPluginToken : class, IPluginToken<TPluginType>
        {
            foreach (var exp in exports)
            {
                var compositionElement = exp.Definition as ICompositionElement;
                var catalog = FindCatalog(compositionElement);

                // Both conditions must hold. The assembly location is compared with the metadata
                // path with case ignored.
                if (compositionElement?.Origin?.DisplayName == metaData.PluginClassName && catalog?.Assembly?.Location?.Equals(metaData.PluginFile, System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    // The token is created through Catel's type factory, with the metadata and the
                    // export as constructor arguments. A direct PluginToken<TPluginType> is the
                    // fallback when the factory returns null.
                    var result = (IPluginToken<TPluginType>)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TPluginToken>(new object[] { metaData, exp });
                    yield return result ?? new PluginToken<TPluginType>(metaData, exp);
                }
            }
        }

        /// <summary>
        /// Walks up the Origin chain from a composition element until it reaches an
        /// AssemblyCatalog, which is the catalog that contributed the export.
        /// </summary>
        private static AssemblyCatalog FindCatalog(ICompositionElement compositionElement)
        {
            if (compositionElement is AssemblyCatalog)
            {
                return compositionElement as AssemblyCatalog;
            }

            return FindCatalog(compositionElement.Origin);
        }
    }
}
