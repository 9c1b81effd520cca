/*
 * Plugin base that registers service interface-to-implementation pairs with the Catel service
 * locator, on a background task. Every pair from Services is validated first and all errors are
 * collected. Types are registered only if no pair failed, so registration is all-or-nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Reflection;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Core.Store
{
    public abstract class BaseStoragePlugin : BasePlugin, IStoragePlugin
    {
        /// <summary>
        /// Allowed service kinds. A registered interface must be one of these or inherit from one.
        /// </summary>
        private static readonly Type[] possible_base_interfaces =
        {
            typeof(IPreparationService),
            typeof(ISupplierProductStoreService),
            typeof(IProductStoreService),
            typeof(IChararisticsStoreService),
            typeof(ICategoryStoreService),
            typeof(IProductFinderService),
            typeof(ISalesProcessStoreService),
        };

        /// <summary>
        /// Default pairs, currently just the preparation service. Overrides supply their own pairs.
        /// The sequence is enumerated twice, once to validate and once to register, so it should
        /// yield the same pairs each time.
        /// </summary>
        protected virtual IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                yield return new KeyValuePair<Type, Type>(typeof(IPreparationService), typeof(PreparationService));
            }
        }
        public Task RegisterServices(object tag = null, CancellationToken? cancellationToken = null)
        {
            return Task.Run(() =>
            {
                var serviceLocator = this.GetServiceLocator();
                IList<Exception> exceptions = new List<Exception>();

                foreach (var service in Services)
                {
                    // A non-interface key is recorded and skipped, so the later checks never run
                    // for it.
                    if (!service.Key.IsInterface)
                    {
                        exceptions.Add(new InvalidOperationException($"Bei dem Typen '{service.Key.Name}' muss es sich um ein Interface Handeln."));
                        continue;
                    }

                    // IsAssignableFrom lets interfaces derived from an allowed interface pass, not
                    // only exact matches.
                    if (possible_base_interfaces.All(x => !x.IsAssignableFrom(service.Key)))
                    {
                        // The Aggregate produces ", A, B"; Trim(',') and Trim() then remove the
                        // leading comma and space.
                        exceptions.Add(new InvalidOperationException($"Der Type '{service.Key.Name}' ist nicht von den Erlaubten Service Interfaces geerbt. {possible_base_interfaces.Aggregate("", (x,y) => x + ", " + y.Name).Trim(',').Trim()}"));
                        continue;
                    }

                    // This failure is recorded like the others, but the loop does not need to skip
                    // anything, because it is the last check.
                    if (!service.Value.ImplementsInterfaceEx(service.Key))
                    {
                        exceptions.Add(new InvalidOperationException($"Ungültige Service Registrierung, der Service '{service.Value.Name}' Implementiert nicht das Interface '{service.Key.Name}'"));
                    }
                }

                if (!exceptions.Any())
                {
                    foreach (var serviceType in Services)
                    {
                        // Transient registration under the given tag, so each resolve creates a
                        // new instance of the implementation.
                        serviceLocator.RegisterType(serviceType.Key, serviceType.Value, tag, RegistrationType.Transient, true);
                    }
                }
                else
                {
                    // Thrown inside Task.Run, so it reaches callers as a faulted task when they
                    // await it.
                    throw new AggregateException("Fehler bei der Initialisierung des Plugins", exceptions);
                }
            }, cancellationToken ?? CancellationToken.None);
        }
    }
}
