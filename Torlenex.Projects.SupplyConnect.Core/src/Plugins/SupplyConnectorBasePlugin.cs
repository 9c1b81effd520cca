/*
 * Base for plugins that publish services into Catel's service locator. Subclasses record pairs of
 * interface and implementation with RegisterService. RegisterPlugin checks each pair against the
 * interfaces the subclass allows, and only when every pair passes does it create each
 * implementation and register it under the given tag. Each implementation is created with the
 * supplier, properties, log session and supplier record. The checking and creation run on a
 * background task.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.Reflection;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class SupplyConnectorBasePlugin : BasePlugin, ISupplyConnectorBasePlugin
    {
        /// <summary>
        /// Keyed by service interface, so registering the same interface twice throws from
        /// Dictionary.Add.
        /// </summary>
        private readonly IDictionary<Type, Type> _services = new Dictionary<Type, Type>();

        protected void RegisterService<T, TService>() where T : ISourceService where TService : class, T
        {
            this._services.Add(typeof(T), typeof(TService));
        }


        protected abstract IEnumerable<Type> PossibleBaseInterfaces { get; }
        protected virtual IEnumerable<KeyValuePair<Type, Type>> Services => this._services;


        public Task RegisterPlugin(object tag, SupplierModel supplier, IEnumerable<PluginPropertiesModel> properties, IStorageLogSession logSession, ILieferant jtlSupplier)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            if (logSession == null)
            {
                throw new ArgumentNullException(nameof(logSession));
            }

            // Copied into an array before the task starts; null properties become an empty array.
            var propList = properties?.ToArray() ?? Enumerable.Empty<PluginPropertiesModel>().ToArray();

            // Validation and creation failures show up as a faulted task and are not thrown from
            // this call; only the null checks above throw directly.
            return Task.Run(() =>
            {
                var serviceLocator = this.GetServiceLocator();
                IList<Exception> validationErrors = new List<Exception>();
                foreach (var service in this.Services)
                {
                    // The checks run in order, and only the first failing check is reported for
                    // each pair. Errors for all pairs are collected before anything is created.
                    if (!service.Key.IsInterface)
                    {
                        validationErrors.Add(new InvalidOperationException($"Bei dem Typen '{service.Key.Name}' muss es sich um ein Interface Handeln."));
                    }

                    else if (!this.PossibleBaseInterfaces.Any(x => x.IsAssignableFrom(service.Key)))
                    {
                        // The allowed interface names are joined as ", A, B" and then trimmed to
                        // "A, B".
                        validationErrors.Add(new InvalidOperationException($"Der Type '{service.Key.Name}' ist nicht von den Erlaubten Service Interfaces geerbt. {this.PossibleBaseInterfaces.Aggregate("", (x, y) => x + $", {y.Name}").Trim(',').Trim()}"));
                    }

                    else if (!service.Value.ImplementsInterfaceEx(service.Key))
                    {
                        validationErrors.Add(new InvalidOperationException($"Ungültige Service Registrierung, der Service '{service.Value.Name}' Implementiert nicht das Interface '{service.Key.Name}'"));
                    }
                }

                if (!validationErrors.Any())
                {
                    foreach (var service in this.Services)
                    {
                        var instance = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(service.Value, supplier, propList, logSession, jtlSupplier);
                        // When the type factory returns null, that service is skipped without an
                        // error.
                        if (instance == null)
                        {
                            continue;
                        }

                        // Registering under the tag keeps these instances apart from those
                        // registered for other tags.
                        serviceLocator.RegisterInstance(service.Key, instance, tag: tag);
                    }
                }
                else
                {
                    throw new AggregateException("Fehler bei der Initialisierung des Plugins", validationErrors);
                }
            });
        }




    }



}
