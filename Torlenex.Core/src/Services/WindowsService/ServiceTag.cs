using System;

namespace Torlenex.Core.Services.WindowsService
{
    /// <summary>
    /// Vergibt Service-Informationen
    /// </summary>
    /// <seealso cref="System.IEquatable{ServiceTag}" />
    public sealed class ServiceTag
        : IEquatable<ServiceTag>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ServiceTag"/>.
        /// </summary>
        /// <param name="serviceName">Der Service-Name</param>
        /// <param name="serviceExecutable">Die ausführende Datei des Services</param>
        /// <exception cref="System.ArgumentNullException">serviceName
        /// ODER
        /// serviceExecutable</exception>
        public ServiceTag(string serviceName, string serviceExecutable)
            :this(serviceName, serviceExecutable, null)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ServiceTag"/>.
        /// </summary>
        /// <param name="serviceName">Der Service-Name</param>
        /// <param name="serviceExecutable">Die ausführende Datei des Services</param>
        /// <param name="instance">Die Instanz des Service</param>
        /// <exception cref="System.ArgumentNullException">serviceName
        /// </exception>
        private ServiceTag(string serviceName, string serviceExecutable, string instance)
        {
            //Fehlerprüfung
            if (string.IsNullOrWhiteSpace(serviceName))
            {
                // Blank or whitespace-only names are rejected too, not just null.
                throw new ArgumentNullException("serviceName");
            }
            if (string.IsNullOrWhiteSpace(serviceExecutable))
            {
                // A blank executable is rejected, so ProcessFileExists always has a path to check.
                throw new ArgumentNullException("serviceExecutable");
            }

            ServiceName = serviceName;
            ServiceExecutable = serviceExecutable;
            Instance = instance;
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        public string ServiceName { get; }

        /// <summary>
        /// Gets the Exe Name.
        /// </summary>
        public string ServiceExecutable { get; }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public string Instance { get; }

        /// <inheritdoc />
        public bool Equals(ServiceTag other)
        {
            //Fehlerprüfung
            if (other == null)
            {
                // Null never equals a tag.
                return false;
            }

            //Gleichheitsprüfung
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            //Wert-Prüfung
            return string.Equals(ServiceName, other.ServiceName)
                    && string.Equals(ServiceExecutable, other.ServiceExecutable) 
                    && string.Equals(Instance, other.Instance);
        }

        /// <summary>
        /// Erstell einen neuen Service-Tag
        /// </summary>
        /// <param name="instanceName">Der Name der Instanz</param>
        /// <returns>Neuer Tag für eine Instanzierung von diesem</returns>
        /// <exception cref="ArgumentNullException">instanceName</exception>
        public ServiceTag CreateInstanceTag(string instanceName)
        {
            //Fehlerprüfung
            if (string.IsNullOrWhiteSpace(instanceName))
            {
                throw new ArgumentNullException("instanceName");
            }

            // A copy with the same service name and executable, differing only in Instance.
            return new ServiceTag(ServiceName, ServiceExecutable, instanceName);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            //Fehlerprüfung
            if (obj == null)
            {
                return false;
            }

            //Gleichheitsprüfung
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            //Wert- und Typ-Prüfung
            return obj is ServiceTag && Equals((ServiceTag)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // ServiceName and ServiceExecutable cannot be null after construction, so only
                // Instance needs a null check.
                int hashCode = ServiceName.GetHashCode();
                // Multiplying by 397 before XOR mixes the fields, so swapped values rarely give
                // the same hash.
                hashCode = (hashCode * 397) ^ ServiceExecutable.GetHashCode();
                hashCode = (hashCode * 397) ^ (Instance != null ? Instance.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Führt die Gleichheitsprüfung durch <see cref="Equals(ServiceTag)"/>.
        /// </summary>
        public static bool operator ==(ServiceTag left, ServiceTag right)
        {
            // The static object.Equals handles nulls first, so two null tags compare equal and one
            // null never does.
            return Equals(left, right);
        }

        /// <summary>
        /// Führt die NICHT-Gleichheitsprüfung durch <see cref="Equals(ServiceTag)"/>.
        /// </summary>
        public static bool operator !=(ServiceTag left, ServiceTag right)
        {
            return !Equals(left, right);
        }
    }
}
