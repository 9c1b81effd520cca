/*
 * Declares what an initialization add-in must report: identity, name, publisher, version and
 * license identity. Setup must also be implemented. It can list the scheduler and workflow jobs it
 * brings, as JobIdentity values. Both job lists are empty unless a subclass overrides the matching
 * generator method.
 */
using System;
using System.AddIn.Pipeline;
using System.Collections.Generic;

namespace Torlenex.QuareZo3.AddInView
{
    [AddInBase]
    public abstract class InitJobAddInView : BaseAddIn
    {
        protected InitJobAddInView(string name = null) : base(name)
        {
            
        }

        public abstract Guid Identity { get; }

        public abstract string Name { get; }

        public abstract string Publisher { get; }

        public abstract Version Version { get; }

        public abstract string LicenseIdentity { get; }

        /// <summary>
        /// Each read calls the generator again, so an override that builds new objects yields fresh
        /// ones on every access.
        /// </summary>
        public IEnumerable<JobIdentity> SchedulerJobIdentities => GenerateSchedulerJobIdentities();

        public IEnumerable<JobIdentity> WorkflowJobIdentities => GenerateWorkflowJobIdentities();

        protected virtual IEnumerable<JobIdentity> GenerateSchedulerJobIdentities()
        {
            return new JobIdentity[0];
        }

        protected virtual IEnumerable<JobIdentity> GenerateWorkflowJobIdentities()
        {
            return new JobIdentity[0];
        }

        public abstract bool Setup();
    }
}
