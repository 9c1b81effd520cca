/*
 * Abstract contract for a plug-in's setup entry: identity, publisher, version and license
 * metadata, the scheduler and workflow jobs it supplies as JobIdentity lists, and a Setup step
 * reporting success.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.QuareZo3.HostView {
    public abstract class InitJobHostView {
        public abstract Guid Identity { get; }
        public abstract string Name { get; }
        public abstract string Publisher { get; }
        public abstract Version Version { get; }
        public abstract string LicenseIdentity { get; }
        public abstract IEnumerable<JobIdentity> SchedulerJobIdentities { get; }
        public abstract IEnumerable<JobIdentity> WorkflowJobIdentities { get; }
        public abstract bool Setup();
    }
}
