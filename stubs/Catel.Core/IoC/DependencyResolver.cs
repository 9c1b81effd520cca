// Small working replacement for Catel.Core, written from the callers: resolver over a service locator,
// the per-instance resolver lookup, and the extension methods the parts call.
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Catel.IoC
{
    public class DependencyResolver : IDependencyResolver
    {
        private readonly IServiceLocator _serviceLocator;

        public DependencyResolver(IServiceLocator serviceLocator)
        {
            Argument.IsNotNull("serviceLocator", serviceLocator);
            _serviceLocator = serviceLocator;
        }

        internal ITypeFactory TypeFactory { get; set; }

        internal IServiceLocator ServiceLocator => _serviceLocator;

        public bool CanResolve(Type type, object tag = null) => _serviceLocator.IsTypeRegistered(type, tag);

        public object Resolve(Type type, object tag = null)
        {
            var instance = _serviceLocator.ResolveType(type, tag);
            if (instance == null)
            {
                throw new TypeNotRegisteredException(type, $"The type '{type.FullName}' is not registered");
            }

            return instance;
        }
    }

    public class DependencyResolverManager : IDependencyResolverManager
    {
        private static readonly Lazy<DependencyResolverManager> _default = new Lazy<DependencyResolverManager>(() => new DependencyResolverManager());

        private readonly ConditionalWeakTable<object, IDependencyResolver> _instances = new ConditionalWeakTable<object, IDependencyResolver>();
        private IDependencyResolver _defaultDependencyResolver;

        public static IDependencyResolverManager Default => _default.Value;

        public IDependencyResolver DefaultDependencyResolver
        {
            get => _defaultDependencyResolver ?? (_defaultDependencyResolver = ((ServiceLocator)IoC.ServiceLocator.Default).DependencyResolver);
            set => _defaultDependencyResolver = value;
        }

        public IDependencyResolver GetDependencyResolverForType(Type type)
        {
            // The type argument is ignored and the default resolver always comes back; Catel first
            // looks for a resolver registered for that type and falls back to the default only
            // when there is none.
            return DefaultDependencyResolver;
        }

        public IDependencyResolver GetDependencyResolverForInstance(object instance)
        {
            if (instance != null && !(instance is Type) && _instances.TryGetValue(instance, out var resolver))
            {
                return resolver;
            }

            return GetDependencyResolverForType(instance as Type ?? instance?.GetType());
        }

        public void RegisterDependencyResolverForInstance(object instance, IDependencyResolver dependencyResolver)
        {
            if (instance == null || instance.GetType().IsValueType)
            {
                return;
            }

            _instances.Remove(instance);
            _instances.Add(instance, dependencyResolver);
        }
    }

    /// <summary>Gets the resolver, type factory and locator that belong to any object.</summary>
    public static class ObjectExtensions
    {
        public static IDependencyResolver GetDependencyResolver(this object obj)
            => DependencyResolverManager.Default.GetDependencyResolverForInstance(obj);

        public static ITypeFactory GetTypeFactory(this object obj)
        {
            var resolver = obj.GetDependencyResolver();
            return (resolver as DependencyResolver)?.TypeFactory ?? (ITypeFactory)resolver.Resolve(typeof(ITypeFactory));
        }

        /// <summary>Creates a T through the type factory of the object's dependency resolver.</summary>
        public static T CreateInstanceWithParametersAndAutoCompletion<T>(this object obj, params object[] parameters)
            => obj.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<T>(parameters);

        public static IServiceLocator GetServiceLocator(this object obj)
        {
            var resolver = obj.GetDependencyResolver();
            return (resolver as DependencyResolver)?.ServiceLocator ?? (IServiceLocator)resolver.Resolve(typeof(IServiceLocator));
        }
    }

    public static class DependencyResolverExtensions
    {
        public static bool CanResolve<T>(this IDependencyResolver dependencyResolver, object tag = null)
            => dependencyResolver.CanResolve(typeof(T), tag);

        public static T Resolve<T>(this IDependencyResolver dependencyResolver, object tag = null)
            => (T)dependencyResolver.Resolve(typeof(T), tag);

        public static object TryResolve(this IDependencyResolver dependencyResolver, Type type, object tag = null)
            => dependencyResolver.CanResolve(type, tag) ? dependencyResolver.Resolve(type, tag) : null;

        public static T TryResolve<T>(this IDependencyResolver dependencyResolver, object tag = null)
            => (T)dependencyResolver.TryResolve(typeof(T), tag);
    }

    public static class TypeFactoryExtensions
    {
        public static T CreateInstance<T>(this ITypeFactory typeFactory) => (T)typeFactory.CreateInstance(typeof(T));

        public static T CreateInstanceWithParameters<T>(this ITypeFactory typeFactory, params object[] parameters)
            => (T)typeFactory.CreateInstanceWithParameters(typeof(T), parameters);

        public static T CreateInstanceWithParametersAndAutoCompletion<T>(this ITypeFactory typeFactory, params object[] parameters)
            => (T)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(T), parameters);
    }

    public static class ServiceLocatorExtensions
    {
        public static void RegisterType<TService, TServiceImplementation>(this IServiceLocator serviceLocator, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
            where TServiceImplementation : TService
            => serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), null, registrationType, registerIfAlreadyRegistered);

        public static void RegisterType<TService>(this IServiceLocator serviceLocator, Func<ServiceLocatorRegistration, TService> createServiceFunc, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
            => serviceLocator.RegisterType(typeof(TService), x => createServiceFunc(x), null, registrationType, registerIfAlreadyRegistered);

        /// <summary>Registers the type as its own implementation.</summary>
        public static void RegisterType<TService>(this IServiceLocator serviceLocator, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
            => serviceLocator.RegisterType(typeof(TService), typeof(TService), null, registrationType, registerIfAlreadyRegistered);

        public static void RegisterTypeWithTag<TService, TServiceImplementation>(this IServiceLocator serviceLocator, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
            where TServiceImplementation : TService
            => serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), tag, registrationType, registerIfAlreadyRegistered);

        public static void RegisterTypeIfNotYetRegistered<TService, TServiceImplementation>(this IServiceLocator serviceLocator, RegistrationType registrationType = RegistrationType.Singleton)
            where TServiceImplementation : TService
            => serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), null, registrationType, false);

        public static void RegisterTypeIfNotYetRegistered(this IServiceLocator serviceLocator, Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Singleton)
            => serviceLocator.RegisterType(serviceType, serviceImplementationType, tag, registrationType, false);

        public static void RegisterTypeIfNotYetRegisteredWithTag<TService, TServiceImplementation>(this IServiceLocator serviceLocator, object tag, RegistrationType registrationType = RegistrationType.Singleton)
            where TServiceImplementation : TService
            => serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), tag, registrationType, false);

        public static TService RegisterTypeAndInstantiate<TService, TServiceImplementation>(this IServiceLocator serviceLocator, object tag = null)
            where TServiceImplementation : TService
        {
            serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), tag, RegistrationType.Singleton, true);
            return (TService)serviceLocator.ResolveType(typeof(TService), tag);
        }

        public static void RegisterInstance<TService>(this IServiceLocator serviceLocator, TService instance, object tag = null)
            => serviceLocator.RegisterInstance(typeof(TService), instance, tag);

        public static bool IsTypeRegistered<TService>(this IServiceLocator serviceLocator, object tag = null)
            => serviceLocator.IsTypeRegistered(typeof(TService), tag);

        public static bool IsTypeRegisteredAsSingleton<TService>(this IServiceLocator serviceLocator, object tag = null)
            => serviceLocator.IsTypeRegisteredAsSingleton(typeof(TService), tag);

        public static TService ResolveType<TService>(this IServiceLocator serviceLocator, object tag = null)
            => (TService)serviceLocator.ResolveType(typeof(TService), tag);

        public static TService TryResolveType<TService>(this IServiceLocator serviceLocator, object tag = null)
            => serviceLocator.IsTypeRegistered(typeof(TService), tag) ? (TService)serviceLocator.ResolveType(typeof(TService), tag) : default(TService);

        public static TService TryResolve<TService>(this IServiceLocator serviceLocator, object tag = null)
            => serviceLocator.TryResolveType<TService>(tag);

        public static System.Collections.Generic.IEnumerable<TService> ResolveTypes<TService>(this IServiceLocator serviceLocator)
            => serviceLocator.ResolveTypes(typeof(TService)).Cast<TService>();

        public static void RemoveType<TService>(this IServiceLocator serviceLocator, object tag = null)
            => serviceLocator.RemoveType(typeof(TService), tag);
    }
}
