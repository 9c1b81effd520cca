/*
 * Groups the instance registrations for one declaring type and tag. The declaring type must be
 * non-null, because its assembly-qualified name is read in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Torlenex.Utils.Service.Models
{
    [DebuggerDisplay("{DeclaringType} => {InstanceRegistrationInfos.Count}")]
    public class ProviderLocatorRegistration
    {
        public ICollection<InstanceRegistrationInfo> InstanceRegistrationInfos { get; } =
            new List<InstanceRegistrationInfo>();

        public ProviderLocatorRegistration(Type declaringType, object tag)
        {
            DeclaringType = declaringType;
            DeclaringTypeName = declaringType.AssemblyQualifiedName;
            Tag = tag;
        }

        public Type DeclaringType { get; }

        public string DeclaringTypeName { get; }

        public object Tag { get; }
    }
}
