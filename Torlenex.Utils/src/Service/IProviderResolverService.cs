/*
 * Declares a registry for providers that is also a System.IServiceProvider. Types, factories or
 * instances are registered per service type and optional tag. GetProviders returns every matching
 * object rather than a single one, and registrations can be listed or checked for singleton
 * lifetime. The three events carry Catel's missing-type, instantiated and registered event
 * arguments.
 */
using System;
using System.Collections.Generic;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public interface IProviderResolverService : IService, IServiceProvider
    {
        event EventHandler<MissingTypeEventArgs> MissingType;

        event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;

        event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        IEnumerable<object> GetProviders(Type serviceType, object tag = null);

        IEnumerable<RegistrationInfo> GetRegistrationInfo(Type serviceType, object tag = null);

        bool IsTypeRegistered(Type serviceType, object tag = null);

        bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null);

        void RegisterProviderInstance(Type serviceType, object instance, object tag = null);

        /// <summary>
        /// Defaults are Singleton lifetime and registerIfAlreadyRegistered true, so callers who
        /// want neither must pass the values explicitly.
        /// </summary>
        void RegisterProviderType(Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);

        /// <summary>
        /// Factory form: the delegate receives the ProviderLocatorRegistration and
        /// InstanceRegistrationInfo and returns the instance.
        /// </summary>
        void RegisterProviderType(Type serviceType, Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> createServiceFunc, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);
    }
}
