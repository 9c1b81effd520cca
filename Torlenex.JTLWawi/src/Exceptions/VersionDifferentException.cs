/*
 * Reports that the eazybusiness database version differs from a tenant's version, and keeps the
 * tenant name and both versions for the caller. The message comes from a resource format string.
 * It is filled with the eazybusiness version, the tenant version and the tenant name, in that
 * order.
 */
using System;
using System.Runtime.Serialization;
using Torlenex.JTLWawi.Properties;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class VersionDifferentException : WawiException
    {
        #region Properties

        public string Tenant { get; private set; }

        public XSemVersion EazybusinessVersion { get; private set; }

        public XSemVersion TenantVersion { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Only this constructor sets the three properties; the other constructors leave them null.
        /// </summary>
        public VersionDifferentException(string tenant, XSemVersion ebVersion, XSemVersion tenantVersion)
            : base(string.Format(Resources.JtlWawiFactory_GetElement_Version_der_eazybusiness___0___unterschiedlich_zu_der_aus__2____1__, ebVersion, tenantVersion, tenant))
        {
            this.Tenant = tenant;
            this.TenantVersion = tenantVersion;
            this.EazybusinessVersion = ebVersion;
        }

        public VersionDifferentException() : base()
        {
        }

        public VersionDifferentException(string message)
            : base(message)
        {
        }

        public VersionDifferentException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public VersionDifferentException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }
}
