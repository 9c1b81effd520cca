using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

using Torlenex.Core;

using Catel.IoC;
using Catel.Services;
using Common.Logging;


namespace Torlenex.Core.Store.Impl
{
    /// <summary>Stellt Zugriff auf die Gelader Storage services bereit</summary>
    internal class StorageManagerService: ServiceBase, IStorageManagerService
    {

        /// <summary>
        /// Resolved on every access rather than held in a field.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(StorageManagerService));
        /// <summary> Hole den entsprechenden Store</summary>
        /// <typeparam name="TService">Gebe den entsprechenden Service an den du möchtest</typeparam>
        /// <exception cref="InvalidOperationException"></exception>
        /// <returns>Der entsprechende IStoreService, IOrderStoreService, IProductStoreService</returns>
        public TService GetStorageService<TService>() where TService : IStoreService
        {
            // Only the exact base interface is refused. Any derived service interface is passed on
            // to the dependency resolver.
            if (typeof(TService) == typeof(IStoreService))
            {
                throw new InvalidOperationException("Der Generische Service Parameter darf nicht vom Basis Type \"IStoreService\" sein, sondern muss von einer seiner Abgeleiteten Services sein.");
            }
            return this.GetDependencyResolver().Resolve<TService>();
        }





        /// <summary> Hole den entsprechenden Store</summary>
        /// <typeparam name="TService">Gebe den entsprechenden Service an den du möchtest</typeparam>
        /// <exception cref="InvalidOperationException"></exception>
        /// <returns>Der entsprechende IStoreService, IOrderStoreService, IProductStoreService</returns>
        public TService GetStorageServiceSingle<TService>() where TService : ISingleStorageService
        {
            // Same guard as GetStorageService, here for the single-storage base interface.
            if (typeof(TService) == typeof(ISingleStorageService))
            {
                throw new InvalidOperationException("Der Generische Service Parameter darf nicht vom Basis Type \"ISingleStorageService\" sein, sondern muss von einer seiner Abgeleiteten Services sein.");
            }
            return this.GetDependencyResolver().Resolve<TService>();
        }

 

        /// <summary>
        /// Loads storage plugins in the background and registers the services of the first plugin
        /// that matches. With no identifier, the first plugin that loads without error is used.
        /// </summary>
        public Task IntializeStorageEngine(Guid? pluginIdentifier = null, object registrationTag = null, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // A missing token becomes None, so the task cannot be cancelled before it starts.
            if (!cancellationToken.HasValue)
                cancellationToken = CancellationToken.None;
            return Task.Run(() =>
            {
                var mef = this.GetDependencyResolver().Resolve<IMefModuleService>();
                IList<Exception> errors = new List<Exception>();
                bool success = false;
                foreach (var lazyPlugin in mef.GetExports<IStoragePlugin>())
                {
                    try
                    {
                        // Reading Value creates the plugin. A failure here is recorded and the
                        // loop moves on to the next export.
                        var plugin = lazyPlugin.Value;

                        if ((pluginIdentifier.HasValue && plugin.Identity == pluginIdentifier.Value) || !pluginIdentifier.HasValue)
                        {
                            var result = plugin.RegisterServices(registrationTag);
                            // Waits for registration to finish. A registration error is thrown
                            // here and recorded like a load error.
                            result.Wait();
                            success = true;
                            // Only one plugin is ever registered. Later exports are not looked at.
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        errors.Add(ex);
                        logger.WarnFormat("Fehler beim Laden des Storage Plugins, {0}", ex, ex.Message);
                    }
                }
                // This also covers an empty export list and an identifier that no plugin has.
                if (!success)
                {
                    errors.Add(new InvalidOperationException($"Es konnte kein Storage Plugin für die Plugin Identity \"{pluginIdentifier}\" gefunden werden."));
                }
                // Errors from plugins tried before the match are only reported when no plugin
                // was registered.
                if (!success)
                {
                    throw new AggregateException("Fehler beim Initialisieren der Storage Plugins", errors);
                }

            },
            cancellationToken.Value);
        }
    }
}
