using System;
using System.Runtime.Serialization;
using Torlenex.Utils.Versioning;
using Catel.IoC;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Derives from NotSupportedException, not WawiException, so a catch of WawiException does not
    /// include it.
    /// </summary>
    [Serializable()]
    public class VersionNotSupportedException : NotSupportedException
    {
        /// <summary>
        /// The service is resolved from the Catel default resolver when a supported version is read,
        /// so only those properties fail if no IJtlWawiDatabaseService is registered.
        /// </summary>
        private IJtlWawiDatabaseService _service => DependencyResolverManager.Default.GetDependencyResolverForType(typeof(VersionNotSupportedException)).Resolve<IJtlWawiDatabaseService>();
        #region Properties
        /// <summary>
        /// Gibt erhalten oder setzt da die DB Version im Ausnahmefall
        /// </summary>
        public XSemVersion DBVersion { get; set; }

        /// <summary>
        /// Gibt die erste zu unterstützende DB-Version im Ausnahmefall
        /// </summary>
        public XSemVersion SupportedVersionFrom => this._service.VersionFrom;

        /// <summary>
        /// Gibt die letzte zu unterstützende DB-Version im Ausnahmefall
        /// </summary>
        public XSemVersion SupportedVersionTo => this._service.VersionTo;

        #endregion

        #region Constructor

        public VersionNotSupportedException() : base() { }

        public VersionNotSupportedException(XSemVersion version) : base(String.Format("Für die Wawi Version {0} ist kein passender Provider Installiert.", version)) { DBVersion = version; }
        public VersionNotSupportedException(XSemVersion version, Exception innerException) : base(String.Format("Für die Wawi Version {0} ist kein passender Provider Installiert.", version), innerException) { DBVersion = version; }

        public VersionNotSupportedException(string message, XSemVersion version, Exception innerException) : base(message, innerException) { DBVersion = version; }
        public VersionNotSupportedException(string message, XSemVersion version) : base(message) { DBVersion = version; }

        public VersionNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        /// <summary>
        /// Only the base data is written, so DBVersion is lost during serialization.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
