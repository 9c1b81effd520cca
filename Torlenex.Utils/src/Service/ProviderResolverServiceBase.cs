/*
 * Abstract base for a provider registry that registers provider types, factories or instances,
 * optionally under a tag, and resolves them as sequences. Derived classes supply every member
 * except the lock object and GetService.
 */
using System;
using System.Collections.Generic;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Utils.Service.Models;
using ObjectExtensions = Catel.IoC.ObjectExtensions;

namespace Torlenex.Utils.Service
{
    public abstract class ProviderResolverServiceBase : DisposableServiceBase, IProviderResolverService
    {
        /// <summary>
        /// Created once per instance for derived classes to synchronise registration and
        /// resolution.
        /// </summary>
        protected object LockObject { get; } = new object();

        public abstract event EventHandler<MissingTypeEventArgs> MissingType;
        public abstract event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;
        public abstract event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        /// <summary>
        /// GetService returns the whole sequence from GetProviders with no tag, so callers receive
        /// an enumerable rather than a single provider.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType) => GetProviders(serviceType, null);

        public abstract IEnumerable<object> GetProviders(Type serviceType, object tag = null);

        public abstract IEnumerable<RegistrationInfo> GetRegistrationInfo(Type serviceType, object tag = null);

        public abstract bool IsTypeRegistered(Type serviceType, object tag = null);

        public abstract bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null);

        public abstract void RegisterProviderInstance(Type serviceType, object instance, object tag = null);

        public abstract void RegisterProviderType(Type serviceType, Type serviceImplementationType,
            object tag = null, RegistrationType registrationType = RegistrationType.Singleton,
            bool registerIfAlreadyRegistered = true);

        /// <summary>
        /// The factory overload takes the same delegate shape as InstanceRegistrationInfo's
        /// creation function. Like the type overload, it defaults to a singleton registration that
        /// is added even when one already exists.
        /// </summary>
        public abstract void RegisterProviderType(Type serviceType,
            Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> createServiceFunc, object tag = null,
            RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);
    }
}
