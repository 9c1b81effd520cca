using Catel;
using Catel.IoC;
using Catel.Reflection;
using Torlenex.Utils.Logging;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using Common.Logging;
    using Catel.Services;


    /// <summary>
    /// Implements the most basic provider resolver which has a very simple design, intented to suit 90% of the cases. If there are
    /// more advanced scenarios, write a custom implementation of the service.
    /// </summary>
    public class ProviderResolverService : ProviderResolverServiceBase
    {
        #region Constants
        /// <summary>
        /// The logger.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(ProviderResolverService));
        #endregion

        #region Fields
        /// <summary>
        /// The type factory.
        /// </summary>
        private readonly ITypeFactory _typeFactory;

        /// <summary>
        /// The registered types.
        /// </summary>
        private readonly Dictionary<ServiceInfo, ProviderLocatorRegistration> _registeredTypes = new Dictionary<ServiceInfo, ProviderLocatorRegistration>();
        #endregion

        #region Constructors
        public ProviderResolverService()
        {
            // The type factory is fetched once here. It builds every factory-less instance and
            // every RegistrationInfo returned by GetRegistrationInfo.
            _typeFactory = this.GetTypeFactory();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Throws an exception when the type is not registered.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="message">The message.</param>
        /// <exception cref="TypeNotRegisteredException">The type '" + type + "' is not registered</exception>
        private void ThrowTypeNotRegisteredException(Type type, string message = null)
        {
            // The error is logged before it is thrown, so callers only need to let it propagate.
            throw logger.ErrorAndCreateException<TypeNotRegisteredException>(msg => new TypeNotRegisteredException(type, msg),
                "The type '{0}' is not registered", type.GetSafeFullName(true));
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when a type is needed but not registered. This handler makes it possible to provide late registration
        /// in apps. Be aware that this is new behavior, and only supported in the ServiceLocator!
        /// </summary>
        public override event EventHandler<MissingTypeEventArgs> MissingType;

        /// <summary>
        /// Occurs when a type is registered.
        /// </summary>
        public override event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        /// <summary>
        /// Occurs when a type is instantiated.
        /// </summary>
        /// <remarks>
        /// Note that this only occurs when an instantiation occurs via the ServiceLocator. When registering an instance, this event is not
        /// raised.
        /// </remarks>
        public override event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;
        #endregion

        /// <summary>
        /// Determines whether the type is registered in the current object with the tag value.
        /// </summary>
        /// <remarks>
        /// This type also checks to <see cref="IServiceLocator"/> that contains a <see cref="MissingType"/> event that can make
        /// late registration possible.
        /// </remarks>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="tag">The tag, which may be null.</param>
        /// <returns><c>true</c> if the specified type is registered; otherwise, <c>false</c>.</returns>
        public override bool IsTypeRegistered(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            // The key is the service type plus the tag. A null tag is its own key and does not
            // match any tagged registration.
            var searchKey = new ServiceInfo(serviceType, tag);

            lock (LockObject)
            {
                if (_registeredTypes.ContainsKey(searchKey))
                {
                    return true;
                }

                // Copy the handler to a local so an unsubscribe between the null check and the
                // call cannot leave it null.
                var missingTypeHandler = MissingType;
                if (missingTypeHandler is not null)
                {
                    var args = new MissingTypeEventArgs(serviceType, tag);
                    // The handler may set either ImplementingInstance or ImplementingType. If it
                    // sets both, the instance wins.
                    missingTypeHandler(this, args);

                    if (args.ImplementingInstance is not null)
                    {
                        logger.DebugFormat("Late registering type '{0}' to instance of type '{1}' via MissingTypeEventArgs.ImplementingInstance", serviceType.FullName,
                            args.ImplementingInstance.GetType().FullName);

                        // Late registration is stored under args.Tag, which starts as the tag
                        // that was asked for.
                        RegisterProviderInstance(serviceType, args.ImplementingInstance, args.Tag, this);
                        return true;
                    }

                    if (args.ImplementingType != null)
                    {
                        logger.DebugFormat("Late registering type '{0}' to type '{1}' via MissingTypeEventArgs.ImplementingType", serviceType.FullName,
                            args.ImplementingType.FullName);

                        RegisterProviderType(serviceType, args.ImplementingType, args.Tag, args.RegistrationType);
                        return true;
                    }
                }
            }

            // Reached when nothing is registered and no handler supplied an implementation.
            return false;
        }

        public override void RegisterProviderType(Type serviceType, Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> createServiceFunc, object tag = null,
            RegistrationType registrationType = RegistrationType.Transient, bool registerIfAlreadyRegistered = true)
        {
            Argument.IsNotNull("createServiceFunc", createServiceFunc);

            // A null implementation type makes the private overload store this factory under
            // LateBoundImplementation.
            RegisterProviderType(serviceType, null, tag, registrationType, this, createServiceFunc);
        }


        public override bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null)
        {
            lock (LockObject)
            {
                // This may run MissingType and register late. The lock is a Monitor and
                // re-entrant, so the nested lock in IsTypeRegistered does not deadlock.
                if (!IsTypeRegistered(serviceType, tag))
                {
                    return false;
                }

                var searchKey = new ServiceInfo(serviceType, tag);
                if (_registeredTypes.ContainsKey(searchKey))
                {
                    // True if any implementation under this key is a singleton, even when others
                    // are transient.
                    return _registeredTypes[searchKey].InstanceRegistrationInfos.Any(x => x.RegistrationType == RegistrationType.Singleton);
                }
            }

            return false;
        }

        /// <summary>
        /// Registers a type in the current object with optional tag value.
        /// <para />
        /// If the type is already registered with the same tag and the same implementation type,
        /// this method doesn't do anything.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="serviceImplementationType">Type of the service implementation.</param>
        /// <param name="tag">The tag. In case of and unregistered service, the parentTag should be used</param>
        /// <param name="registrationType">Type of the registration, singleton or instance type.</param>
        /// <exception cref="Catel.Argument">serviceImplementationType</exception>
        /// <exception cref="InvalidOperationException">The implementation type is an interface.</exception>
        public override void RegisterProviderType(Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Transient,
            bool registerIfAlreadyRegistered = true)
        {
            Argument.IsNotNull("serviceImplementationType", serviceImplementationType);

            RegisterProviderType(serviceType, serviceImplementationType, tag, registrationType, this, null);
        }

        private void RegisterProviderType(Type serviceType, Type serviceImplementationType, object tag, RegistrationType registrationType, object originalContainer,
            Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> createServiceFunc)
        {
            Argument.IsNotNull("serviceType", serviceType);

            if (serviceImplementationType is null)
            {
                // A factory registration has no concrete type, so a placeholder stands in. Because
                // duplicates are skipped by implementing type, a key holds at most one factory.
                serviceImplementationType = typeof(LateBoundImplementation);
            }
            else if (serviceImplementationType.IsInterfaceEx())
            {
                throw logger.ErrorAndCreateException<InvalidOperationException>("Cannot register interface type '{0}' as implementation, make sure to specify an actual class", serviceImplementationType.GetSafeFullName());
            }

            ProviderLocatorRegistration registeredTypeInfo = null;

            lock (LockObject)
            {
                var searchKey = new ServiceInfo(serviceType, tag);
                if (_registeredTypes.ContainsKey(searchKey))
                {
                    registeredTypeInfo = _registeredTypes[searchKey];
                }

                logger.DebugFormat("Registering type '{0}' to type '{1}'", serviceType.FullName, serviceImplementationType.FullName);

                if (registeredTypeInfo is null)
                {
                    registeredTypeInfo = new ProviderLocatorRegistration(serviceType, tag);

                    // The entry is added before the duplicate check, so a key exists even if the
                    // add below is skipped.
                    _registeredTypes[searchKey] = registeredTypeInfo;
                }

                // Check if we already have an instance info registration for this type
                if (registeredTypeInfo.InstanceRegistrationInfos.Any(x => x.ImplementingType == serviceImplementationType))
                {
                    // The same implementation under the same key does nothing. The first
                    // registration type and factory are kept, and no TypeRegistered event is
                    // raised.
                    return;
                }

                registeredTypeInfo.InstanceRegistrationInfos.Add(new InstanceRegistrationInfo(registeredTypeInfo, serviceImplementationType, registrationType,
                    (x, y) =>
                    {
                        // The factory chosen at registration time is captured. Without one, the
                        // type factory builds the instance.
                        return createServiceFunc is not null ? createServiceFunc(x, y) : CreateServiceInstance(x, y);
                    }));
            }

            // Raised after the lock is released, so handlers can call back into the resolver.
            TypeRegistered.SafeInvoke(this, () => new TypeRegisteredEventArgs(registeredTypeInfo.DeclaringType, serviceImplementationType, tag, registrationType));

            logger.DebugFormat("Registered type '{0}' to type '{1}'", serviceType.FullName, serviceImplementationType.FullName);
        }

        #region IServiceLocator Members

        /// <summary>
        /// Creates an instance based on the registration info.
        /// </summary>
        private object CreateServiceInstance(ProviderLocatorRegistration registration, InstanceRegistrationInfo instanceRegistrationInfo)
        {
            // Only for registrations without an instance. Singletons reach this at most once,
            // through the lazy Value.
            var instance = _typeFactory.CreateInstance(instanceRegistrationInfo.ImplementingType);

            if (instance is null)
            {
                // Throws, so a null instance is never returned.
                ThrowTypeNotRegisteredException(registration.DeclaringType, "Failed to instantiate the type using the TypeFactory. Check if the required dependencies are registered as well or that the type has a valid constructor that can be used.");
            }

            var typeInstantiatedHandler = TypeInstantiated;
            if (typeInstantiatedHandler is not null)
            {
                // Raised only for instances created here, never for instances registered directly.
                typeInstantiatedHandler(this, new TypeInstantiatedEventArgs(registration.DeclaringType, instanceRegistrationInfo.ImplementingType, registration.Tag,
                    instanceRegistrationInfo.RegistrationType));
            }

            return instance;
        }

        private void RegisterProviderInstance(Type serviceType, object instance, object tag, object originalContainer)
        {
            Argument.IsNotNull("serviceType", serviceType);
            Argument.IsNotNull("instance", instance);

            logger.DebugFormat("Registering type '{0}' to instance of type '{1}'", serviceType.FullName, instance.GetType().FullName);

            // Built outside the lock and discarded if the key already has an entry.
            var registeredTypeInfo = new ProviderLocatorRegistration(serviceType, tag);
            lock (LockObject)
            {
                var searchKey = new ServiceInfo(serviceType, tag);
                if (_registeredTypes.ContainsKey(searchKey))
                {
                    registeredTypeInfo = _registeredTypes[searchKey];
                }
                else
                {
                    _registeredTypes[searchKey] = registeredTypeInfo;
                }

                // Remove old (can happen when overriding existing registrations, that's by design)
                var existingInstance = registeredTypeInfo.InstanceRegistrationInfos.SingleOrDefault(x => x.ImplementingType == instance.GetType());
                // Re-registering the same concrete type replaces it. The old value is disposed
                // only if it was ever created. Other implementations under the key stay.
                if (existingInstance is not null)
                {
                    if (existingInstance.IsValueCreated)
                    {
                        (existingInstance.Value as IDisposable)?.Dispose();
                    }

                    registeredTypeInfo.InstanceRegistrationInfos.Remove(existingInstance);
                }

                var instanceInfo = new InstanceRegistrationInfo(registeredTypeInfo, instance.GetType(), RegistrationType.Singleton, (x, y) => instance);
                // Reading Value marks the instance as created, so IsValueCreated is true and it is
                // disposed with the resolver.
                instanceInfo.Value?.ToString();
                registeredTypeInfo.InstanceRegistrationInfos.Add(instanceInfo);
            }

            TypeRegistered.SafeInvoke(this, () => new TypeRegisteredEventArgs(registeredTypeInfo.DeclaringType, instance.GetType(), tag, RegistrationType.Singleton));

            logger.DebugFormat("Registered type '{0}' to instance of type '{1}'", serviceType.FullName, instance.GetType().FullName);
        }

        /// <summary>
        /// Registers an instance in the current object with optional tag value.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="instance">The instance.</param>
        /// <param name="tag">The tag, which may be <c>null</c>.</param>
        /// <exception cref="Argument">serviceType</exception>
        /// <exception cref="Argument">instance</exception>
        public override void RegisterProviderInstance(Type serviceType, object instance, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);
            Argument.IsNotNull("instance", instance);
            // The instance must be assignable to serviceType. Late registration through
            // MissingType calls the private overload and skips this check.
            Argument.IsOfType("instance", instance, serviceType);

            RegisterProviderInstance(serviceType, instance, tag, this);
        }


        /// <summary>
        /// Gets the registration information for all registered types which match the given parameters.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="tag">The tag, which may be null.</param>
        /// <returns>The list of registration info.</returns>
        /// <exception cref="Argument">serviceType</exception>
        public override IEnumerable<RegistrationInfo> GetRegistrationInfo(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            lock (LockObject)
            {
                // This is an iterator, so the lock is taken on the first MoveNext and held until
                // enumeration ends or the enumerator is disposed.
                if (!IsTypeRegistered(serviceType, tag))
                {
                    yield break;
                }

                var searchKey = new ServiceInfo(serviceType, tag);

                if (!_registeredTypes.TryGetValue(searchKey, out var registeredTypeInfo))
                {
                    yield break;
                }

                foreach (var instanceRegistrationInfo in registeredTypeInfo.InstanceRegistrationInfos)
                {
                    var isSingletonCreated = (instanceRegistrationInfo.RegistrationType == RegistrationType.Singleton) && instanceRegistrationInfo.IsValueCreated;
                    // isSingletonCreated is true only for a singleton whose value already exists.
                    // A transient always reports false.
                    var registrationInfo =
                        _typeFactory.CreateInstanceWithParameters(typeof(RegistrationInfo), new object[] {registeredTypeInfo.DeclaringType, instanceRegistrationInfo.ImplementingType, instanceRegistrationInfo.RegistrationType, isSingletonCreated});

                    yield return (RegistrationInfo) registrationInfo;
                }
            }
        }


        /// <summary>
        /// Get all instances of that match the search criteria.
        /// </summary>
        /// <param name="serviceType"> Type of the service. </param>
        /// <param name="tag"> The tag, which may be null. </param>
        /// <returns> An <see cref="IEnumerable{T}" /> of all instances. </returns>
        /// <exception cref="Argument">serviceType</exception>
        public override IEnumerable<object> GetProviders(Type serviceType, object tag = null)
        {
            Argument.IsNotNull("serviceType", serviceType);

            IEnumerable<object> services;
            lock (LockObject)
            {
                // ToArray runs the factories while the lock is held. Objects that are not
                // IProvider always pass. An IProvider passes only when Enabled. Disabled
                // transients are created and then dropped.
                services = CreateProvidersIfNeeded(_registeredTypes, serviceType, tag).Where(x => (x as IProvider)?.Enabled ?? true).ToArray();
            }

            return services;
        }


        /// <summary>
        /// Creates providers if needed.
        /// </summary>
        /// <param name="register"> The register. </param>
        /// <param name="serviceType"> Type of the service. </param>
        /// <param name="tag"> The tag, which may be null. </param>
        /// <returns> </returns>
        private static IEnumerable<object> CreateProvidersIfNeeded(Dictionary<ServiceInfo, ProviderLocatorRegistration> register, Type serviceType, object tag)
        {
            // An unknown key yields nothing. Unlike IsTypeRegistered, this path never raises
            // MissingType.
            var searchKey = new ServiceInfo(serviceType, tag);
            if (register.ContainsKey(searchKey))
            {
                var registration = register[searchKey];
                foreach (var instanceRegistrationInfo in registration.InstanceRegistrationInfos)
                {
                    if (instanceRegistrationInfo.RegistrationType == RegistrationType.Singleton)
                    {
                        // Singletons come from the lazy Value, created once. Transients get a
                        // fresh instance on every call.
                        yield return instanceRegistrationInfo.Value;
                    }
                    else
                    {
                        yield return instanceRegistrationInfo.CreateFunc(registration, instanceRegistrationInfo);
                    }
                }
            }
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Disposes the object and its child objects.
        /// </summary>
        protected override void DisposeManaged()
        {
            lock (LockObject)
            {
                // Only values that were actually created are disposed, so lazy singletons are
                // never built just to be disposed.
                foreach (var instanceRegistrationInfo in _registeredTypes.SelectMany(x => x.Value.InstanceRegistrationInfos))
                {
                    if (instanceRegistrationInfo.IsValueCreated)
                    {
                        var instance = instanceRegistrationInfo.Value;

                        // Important to not re-dispose of self
                        if (!ReferenceEquals(this, instance))
                        {
                            (instance as IDisposable)?.Dispose();
                        }
                    }
                }

                // Cleared after disposal, so later lookups find no registrations.
                _registeredTypes.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Dictionary key pairing a service type with an optional tag.
        /// </summary>
        [DebuggerDisplay("{Type} ({Tag})")]
        private class ServiceInfo
        {
            #region Fields
            /// <summary>
            /// The _hash.
            /// </summary>
            private int _hash;
            #endregion

            #region Constructors
            public ServiceInfo(Type type, object tag)
            {
                Type = type;
                Tag = tag;
            }
            #endregion

            #region Properties

            /// <summary>
            /// Gets the type.
            /// </summary>
            public Type Type { get; private set; }

            /// <summary>
            /// Gets the tag.
            /// </summary>
            public object Tag { get; private set; }

            public int Hash
            {
                get
                {
                    if (_hash == 0)
                    {
                        // Type and Tag never change after construction, so the hash is computed on
                        // first use and cached.
                        _hash = HashHelper.CombineHash(Type.GetHashCode(), Tag != null ? Tag.GetHashCode() : 0);
                    }

                    return _hash;
                }
            }
            #endregion

            #region Methods
            public override int GetHashCode()
            {
                return Hash;
            }

            public override bool Equals(object obj)
            {
                var searchKey = obj as ServiceInfo;
                if (searchKey is null)
                {
                    return false;
                }

                return searchKey.Type == Type && Equals(searchKey.Tag, Tag);
            }
            #endregion
        }
    }
}
