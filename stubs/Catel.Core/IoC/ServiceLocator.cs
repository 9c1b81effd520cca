// Small working replacement for Catel.Core, written from the callers: the service locator.
// Registers by type, instance or factory (singleton or transient, with optional tag), resolves with
// constructor injection through its type factory and raises TypeRegistered, TypeInstantiated and MissingType.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Catel.IoC
{
    public class ServiceLocator : IServiceLocator
    {
        private static readonly Lazy<ServiceLocator> _default = new Lazy<ServiceLocator>(() => new ServiceLocator());

        private readonly object _lock = new object();
        private readonly Dictionary<ServiceKey, Entry> _registrations = new Dictionary<ServiceKey, Entry>();
        private readonly List<object> _createdSingletons = new List<object>();
        private readonly HashSet<ServiceKey> _creating = new HashSet<ServiceKey>();
        private bool _isDisposed;

        public ServiceLocator()
        {
            var dependencyResolver = new DependencyResolver(this);
            var typeFactory = new TypeFactory(dependencyResolver);
            dependencyResolver.TypeFactory = typeFactory;

            DependencyResolver = dependencyResolver;
            TypeFactory = typeFactory;

            RegisterInstance(typeof(IServiceLocator), this);
            RegisterInstance(typeof(IDependencyResolver), dependencyResolver);
            RegisterInstance(typeof(ITypeFactory), typeFactory);

            // Core services every locator provides from the start.
            RegisterType(typeof(Catel.Services.ILanguageService), typeof(Catel.Services.LanguageService), null, RegistrationType.Singleton, false);
            RegisterType(typeof(Catel.ExceptionHandling.IExceptionService), typeof(Catel.ExceptionHandling.ExceptionService), null, RegistrationType.Singleton, false);
            RegisterType(typeof(Catel.Messaging.IMessageMediator), typeof(Catel.Messaging.MessageMediator), null, RegistrationType.Singleton, false);
        }

        /// <summary>The application-wide locator.</summary>
        public static IServiceLocator Default => _default.Value;

        internal IDependencyResolver DependencyResolver { get; }

        internal ITypeFactory TypeFactory { get; }

        public bool CanResolveNonAbstractTypesWithoutRegistration { get; set; } = true;

        /// <summary>
        /// Stored only, since nothing in this locator reads it; in Catel, turning it on makes the
        /// locator register types marked with its service locator registration attribute.
        /// </summary>
        public bool AutoRegisterTypesViaAttributes { get; set; }

        public bool IgnoreRuntimeIncorrectUsageOfRegisterAttribute { get; set; }

        public event EventHandler<MissingTypeEventArgs> MissingType;

        public event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        public event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;

        public RegistrationInfo GetRegistrationInfo(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            lock (_lock)
            {
                if (!_registrations.TryGetValue(new ServiceKey(serviceType, tag), out var entry))
                {
                    return null;
                }

                return new RegistrationInfo(serviceType, entry.ImplementingType, entry.Registration.RegistrationType, entry.HasInstance);
            }
        }

        public bool IsTypeRegistered(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            lock (_lock)
            {
                if (_registrations.ContainsKey(new ServiceKey(serviceType, tag)))
                {
                    return true;
                }
            }

            // The module of the type may not have run its initializer yet (Mono runs a module
            // initializer only when a class of the module is first used, not for an interface):
            // run it, as the .NET Framework does on first access, and look again.
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(serviceType.Module.ModuleHandle);
            lock (_lock)
            {
                if (_registrations.ContainsKey(new ServiceKey(serviceType, tag)))
                {
                    return true;
                }
            }

            // Late registration: a handler of MissingType may name an instance or a type.
            var handler = MissingType;
            if (handler == null)
            {
                return false;
            }

            var args = new MissingTypeEventArgs(serviceType, tag);
            handler(this, args);

            if (args.ImplementingInstance != null)
            {
                RegisterInstance(serviceType, args.ImplementingInstance, args.Tag);
            }
            else if (args.ImplementingType != null)
            {
                RegisterType(serviceType, args.ImplementingType, args.Tag, args.RegistrationType);
            }
            else
            {
                return false;
            }

            lock (_lock)
            {
                return _registrations.ContainsKey(new ServiceKey(serviceType, tag));
            }
        }

        public bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null)
        {
            var info = GetRegistrationInfo(serviceType, tag);
            return info != null && info.RegistrationType == RegistrationType.Singleton;
        }

        public bool AreAllTypesRegistered(params Type[] types)
        {
            return types.All(x => IsTypeRegistered(x));
        }

        public void RegisterInstance(Type serviceType, object instance, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);
            Argument.IsNotNull("instance", instance);

            var registration = new ServiceLocatorRegistration(serviceType, instance.GetType(), tag, RegistrationType.Singleton, x => instance);
            lock (_lock)
            {
                _registrations[new ServiceKey(serviceType, tag)] = new Entry(registration) { Instance = instance, HasInstance = true };
            }

            TypeRegistered?.Invoke(this, new TypeRegisteredEventArgs(serviceType, instance.GetType(), tag, RegistrationType.Singleton));
        }

        public void RegisterType(Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
        {
            Argument.IsNotNull("serviceType", serviceType);
            Argument.IsNotNull("serviceImplementationType", serviceImplementationType);

            if (serviceImplementationType.IsInterface || serviceImplementationType.IsAbstract)
            {
                throw new InvalidOperationException($"Cannot register '{serviceType}' to the abstract type '{serviceImplementationType}'");
            }

            AddRegistration(new ServiceLocatorRegistration(serviceType, serviceImplementationType, tag, registrationType, null), registerIfAlreadyRegistered);
        }

        public void RegisterType(Type serviceType, Func<ServiceLocatorRegistration, object> createServiceFunc, object tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
        {
            Argument.IsNotNull("serviceType", serviceType);
            Argument.IsNotNull("createServiceFunc", createServiceFunc);

            AddRegistration(new ServiceLocatorRegistration(serviceType, null, tag, registrationType, createServiceFunc), registerIfAlreadyRegistered);
        }

        private void AddRegistration(ServiceLocatorRegistration registration, bool registerIfAlreadyRegistered)
        {
            var key = new ServiceKey(registration.DeclaringType, registration.Tag);
            lock (_lock)
            {
                if (!registerIfAlreadyRegistered && _registrations.ContainsKey(key))
                {
                    return;
                }

                _registrations[key] = new Entry(registration);
            }

            TypeRegistered?.Invoke(this, new TypeRegisteredEventArgs(registration.DeclaringType, registration.ImplementingType, registration.Tag, registration.RegistrationType));
        }

        public object ResolveType(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            if (!IsTypeRegistered(serviceType, tag))
            {
                if (CanResolveNonAbstractTypesWithoutRegistration && IsConstructable(serviceType))
                {
                    return TypeFactory.CreateInstanceWithTag(serviceType, tag);
                }

                // An unregistered type that cannot be built gives null in this stub; Catel's
                // ResolveType throws TypeNotRegisteredException instead.
                return null;
            }

            Entry entry;
            lock (_lock)
            {
                if (!_registrations.TryGetValue(new ServiceKey(serviceType, tag), out entry))
                {
                    return null;
                }

                if (entry.HasInstance)
                {
                    return entry.Instance;
                }
            }

            if (entry.Registration.RegistrationType == RegistrationType.Transient)
            {
                return CreateInstance(entry);
            }

            // Singleton: built once, under the entry's own lock so other registrations stay usable.
            lock (entry)
            {
                if (!entry.HasInstance)
                {
                    entry.Instance = CreateInstance(entry);
                    entry.HasInstance = true;
                    lock (_lock)
                    {
                        _createdSingletons.Add(entry.Instance);
                    }
                }

                return entry.Instance;
            }
        }

        private object CreateInstance(Entry entry)
        {
            var registration = entry.Registration;
            var key = new ServiceKey(registration.DeclaringType, registration.Tag);

            lock (_creating)
            {
                if (!_creating.Add(key))
                {
                    throw new CircularDependencyException(registration.DeclaringType, $"Circular dependency while resolving '{registration.DeclaringType}'");
                }
            }

            object instance;
            try
            {
                instance = registration.CreateServiceFunc != null
                    ? registration.CreateServiceFunc(registration)
                    : TypeFactory.CreateInstanceWithTag(registration.ImplementingType, registration.Tag);
            }
            finally
            {
                lock (_creating)
                {
                    _creating.Remove(key);
                }
            }

            if (instance != null)
            {
                TypeInstantiated?.Invoke(this, new TypeInstantiatedEventArgs(registration.DeclaringType, instance.GetType(), registration.Tag, registration.RegistrationType, instance));
            }

            return instance;
        }

        private static bool IsConstructable(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && type != typeof(string) && !typeof(Delegate).IsAssignableFrom(type);
        }

        public IEnumerable<object> ResolveTypes(Type serviceType)
        {
            Argument.IsNotNull("serviceType", serviceType);

            List<object> tags;
            lock (_lock)
            {
                tags = _registrations.Keys.Where(x => x.Type == serviceType).Select(x => x.Tag).ToList();
            }

            return tags.Select(tag => ResolveType(serviceType, tag)).Where(x => x != null).ToList();
        }

        public object[] ResolveAllTypes(params Type[] types)
        {
            return types.Select(x => ResolveType(x)).ToArray();
        }

        public void RemoveType(Type serviceType, object tag = null)
        {
            lock (_lock)
            {
                _registrations.Remove(new ServiceKey(serviceType, tag));
            }
        }

        public void RemoveAllTypes(Type serviceType)
        {
            lock (_lock)
            {
                foreach (var key in _registrations.Keys.Where(x => x.Type == serviceType).ToList())
                {
                    _registrations.Remove(key);
                }
            }
        }

        public object GetService(Type serviceType)
        {
            return ResolveType(serviceType);
        }

        public void Dispose()
        {
            List<object> created;
            lock (_lock)
            {
                if (_isDisposed)
                {
                    return;
                }

                _isDisposed = true;
                created = _createdSingletons.ToList();
                _createdSingletons.Clear();
                _registrations.Clear();
            }

            foreach (var disposable in created.OfType<IDisposable>().Where(x => !ReferenceEquals(x, this)))
            {
                disposable.Dispose();
            }
        }

        private sealed class Entry
        {
            public Entry(ServiceLocatorRegistration registration)
            {
                Registration = registration;
            }

            public ServiceLocatorRegistration Registration { get; }

            public Type ImplementingType => Registration.ImplementingType ?? Instance?.GetType();

            public object Instance { get; set; }

            public bool HasInstance { get; set; }
        }

        private struct ServiceKey : IEquatable<ServiceKey>
        {
            public ServiceKey(Type type, object tag)
            {
                Type = type;
                Tag = tag;
            }

            public Type Type { get; }

            public object Tag { get; }

            public bool Equals(ServiceKey other) => Type == other.Type && Equals(Tag, other.Tag);

            public override bool Equals(object obj) => obj is ServiceKey other && Equals(other);

            public override int GetHashCode() => (Type.GetHashCode() * 397) ^ (Tag?.GetHashCode() ?? 0);
        }
    }
}
