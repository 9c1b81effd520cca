// Small working replacement for Catel.Core, written from the callers: registration data and IoC events.
using System;

namespace Catel.IoC
{
    public enum RegistrationType
    {
        Singleton,
        Transient
    }

    /// <summary>One registration in a <see cref="ServiceLocator"/>: by type, by instance or by factory.</summary>
    public class ServiceLocatorRegistration
    {
        public ServiceLocatorRegistration(Type declaringType, Type implementingType, object tag, RegistrationType registrationType,
            Func<ServiceLocatorRegistration, object> createServiceFunc)
        {
            DeclaringType = declaringType;
            ImplementingType = implementingType;
            Tag = tag;
            RegistrationType = registrationType;
            CreateServiceFunc = createServiceFunc;
        }

        public Type DeclaringType { get; }

        public Type ImplementingType { get; }

        public object Tag { get; }

        public RegistrationType RegistrationType { get; }

        public Func<ServiceLocatorRegistration, object> CreateServiceFunc { get; }
    }

    /// <summary>What a locator tells about one registration.</summary>
    public class RegistrationInfo
    {
        /// <summary>
        /// declaringType and isTypeInstantiatedForSingleton are dropped here; Catel's
        /// RegistrationInfo also exposes them as DeclaringType and IsTypeInstantiatedForSingleton.
        /// </summary>
        public RegistrationInfo(Type declaringType, Type implementingType, RegistrationType registrationType, bool isTypeInstantiatedForSingleton = false)
        {
            ImplementingType = implementingType;
            RegistrationType = registrationType;
        }

        public Type ImplementingType { get; }

        public RegistrationType RegistrationType { get; }
    }

    public class MissingTypeEventArgs : EventArgs
    {
        /// <summary>
        /// interfaceType is dropped; Catel keeps it in an InterfaceType property.
        /// </summary>
        public MissingTypeEventArgs(Type interfaceType, object tag = null)
        {
            Tag = tag;
            RegistrationType = RegistrationType.Singleton;
        }

        public object Tag { get; set; }

        public object ImplementingInstance { get; set; }

        public Type ImplementingType { get; set; }

        public RegistrationType RegistrationType { get; set; }
    }

    public class TypeRegisteredEventArgs : EventArgs
    {
        /// <summary>
        /// All arguments are dropped, as in TypeInstantiatedEventArgs; Catel exposes them as
        /// properties.
        /// </summary>
        public TypeRegisteredEventArgs(Type serviceType, Type serviceImplementationType, object tag, RegistrationType registrationType)
        {
        }
    }

    public class TypeInstantiatedEventArgs : EventArgs
    {
        public TypeInstantiatedEventArgs(Type serviceType, Type serviceImplementationType, object tag, RegistrationType registrationType, object instance = null)
        {
        }
    }

    public class TypeNotRegisteredException : Exception
    {
        public TypeNotRegisteredException(Type requestedType, string message)
            : base(message)
        {
        }
    }

    public class CircularDependencyException : Exception
    {
        public CircularDependencyException(Type type, string message)
            : base(message)
        {
        }
    }
}
