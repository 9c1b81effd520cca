/*
 * Wraps an IInitContract so host code can use it as an InitJobHostView. Each member forwards to
 * the contract, which is read back through a ContractHandle that ties the contract's lifetime to
 * this adapter. Job identity lists are converted from contract values into JobIdentity objects on
 * every read.
 */
using System;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Linq;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    [HostAdapter]
    public class InitJobContractToViewHostAdapter : InitJobHostView
    {
        /// <summary>
        /// The handle keeps the contract alive while this adapter exists, and every member reads
        /// the contract back through it.
        /// </summary>
        private readonly ContractHandle _contractHandle;

        public InitJobContractToViewHostAdapter(IInitContract contract)
        {
            // Null is rejected here so that every later forwarding call has a contract to reach.
            if (contract == null)
            {
                throw new ArgumentNullException("contract");
            }
            _contractHandle = new ContractHandle(contract);
        }

        private IInitContract Contract
        {
            get { return (IInitContract) _contractHandle.Contract; }
        }

        public override Guid Identity
        {
            get { return Contract.Identity; }
        }

        public override String Name
        {
            get { return Contract.Name; }
        }

        public override String Publisher
        {
            get { return Contract.Publisher; }
        }

        public override Version Version
        {
            get { return Contract.Version; }
        }

        public override String LicenseIdentity
        {
            get { return Contract.LicenseIdentity; }
        }

        public override IEnumerable<JobIdentity> SchedulerJobIdentities
        {
            // ToArray builds the list right away, so each read of this property enumerates the
            // contract's list once. Host callers get a fixed snapshot rather than a lazy query
            // that would call across the contract again on each enumeration.
            get { return Contract.SchedulerJobIdentities.Select(x => new JobIdentity(x)).ToArray(); }
        }

        public override IEnumerable<JobIdentity> WorkflowJobIdentities
        {
            get { return Contract.WorkflowJobIdentities.Select(x => new JobIdentity(x)).ToArray(); }
        }

        public override bool Setup()
        {
            return Contract.Setup();
        }
    }
}
