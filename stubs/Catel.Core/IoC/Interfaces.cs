// Small working replacement for Catel.Core, written from the callers: IoC contracts.
using System;
using System.Collections.Generic;

namespace Catel.IoC
{
    public interface IServiceLocator : IServiceProvider, IDisposable
    {
        bool CanResolveNonAbstractTypesWithoutRegistration { get; set; }

        bool AutoRegisterTypesViaAttributes { get; set; }

        bool IgnoreRuntimeIncorrectUsageOfRegisterAttribute { get; set; }

        event EventHandler<MissingTypeEventArgs> MissingType;

        event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;

        RegistrationInfo GetRegistrationInfo(Type serviceType, object tag = null);

        bool IsTypeRegistered(Type serviceType, object tag = null);

        bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null);

        bool AreAllTypesRegistered(params Type[] types);

        void RegisterInstance(Type serviceType, object instance, object tag = null);

        void RegisterType(Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);

        void RegisterType(Type serviceType, Func<ServiceLocatorRegistration, object> createServiceFunc, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);

        object ResolveType(Type serviceType, object tag = null);

        IEnumerable<object> ResolveTypes(Type serviceType);

        object[] ResolveAllTypes(params Type[] types);

        void RemoveType(Type serviceType, object tag = null);

        void RemoveAllTypes(Type serviceType);
    }

    public interface IDependencyResolver
    {
        bool CanResolve(Type type, object tag = null);

        object Resolve(Type type, object tag = null);
    }

    public interface ITypeFactory
    {
        object CreateInstance(Type typeToConstruct);

        object CreateInstanceWithTag(Type typeToConstruct, object tag);

        object CreateInstanceWithParameters(Type typeToConstruct, params object[] parameters);

        object CreateInstanceWithParametersAndAutoCompletion(Type typeToConstruct, params object[] parameters);
    }

    public interface IDependencyResolverManager
    {
        IDependencyResolver DefaultDependencyResolver { get; set; }

        IDependencyResolver GetDependencyResolverForType(Type type);

        IDependencyResolver GetDependencyResolverForInstance(object instance);

        void RegisterDependencyResolverForInstance(object instance, IDependencyResolver dependencyResolver);
    }
}
