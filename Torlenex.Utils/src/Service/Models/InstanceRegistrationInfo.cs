/*
 * Describes one implementation registered for a provider. Its instance is created lazily by the
 * supplied factory, which receives the owning registration and this info object.
 * ExecutionAndPublication makes the factory run at most once even when Value is read concurrently.
 * The constructor rejects a null registration, type or factory.
 */
using System;
using System.Threading;
using Catel;
using Catel.IoC;

namespace Torlenex.Utils.Service.Models
{
    public class InstanceRegistrationInfo
    {
        private readonly Lazy<object> _instance;

        internal InstanceRegistrationInfo(ProviderLocatorRegistration providerLocatorRegistration,
            Type implementingType, RegistrationType registrationType,
            Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> createFunc)
        {
            if (providerLocatorRegistration == null)
            {
                throw new ArgumentNullException(nameof(providerLocatorRegistration));
            }

            if (implementingType == null)
            {
                throw new ArgumentNullException(nameof(implementingType));
            }

            if (createFunc == null)
            {
                throw new ArgumentNullException(nameof(createFunc));
            }

            ImplementingType = implementingType;
            RegistrationType = registrationType;
            CreateFunc = createFunc;

            _instance = new Lazy<object>(() => createFunc(providerLocatorRegistration, this),
                LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public Type ImplementingType { get; }

        public RegistrationType RegistrationType { get; }

        public Func<ProviderLocatorRegistration, InstanceRegistrationInfo, object> CreateFunc { get; }

        public bool IsValueCreated => _instance.IsValueCreated;

        public object Value => _instance.Value;
    }
}
