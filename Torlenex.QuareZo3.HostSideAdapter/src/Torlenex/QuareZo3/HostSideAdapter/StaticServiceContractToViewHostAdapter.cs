/*
 * Presents an IStaticServiceContract as a StaticServiceHostView. Identity, version, license and
 * status reads, and the Setup, Start, Stop, Reload and Ping calls, are forwarded one to one. The
 * QualificationData attribute attaches a singleton entry with the value true to this pipeline
 * segment. Unlike the init adapter, Version passes through as a string.
 */
using System;
using System.AddIn.Contract;
using System.AddIn.Pipeline;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    [QualificationData("singleton", "true")]
    [HostAdapter]
    public class StaticServiceContractToViewHostAdapter : StaticServiceHostView
    {
        /// <summary>
        /// Keeps the service contract alive for as long as this adapter exists.
        /// </summary>
        private readonly ContractHandle _contractHandle;

        public StaticServiceContractToViewHostAdapter(IStaticServiceContract contract)
        {
            _contractHandle = new ContractHandle(contract);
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

        public override String Version
        {
            get { return Contract.Version; }
        }

        public override String LicenseIdentity
        {
            get { return Contract.LicenseIdentity; }
        }

        public override bool Enabled
        {
            get { return Contract.Enabled; }
        }

        /// <summary>
        /// Every member reads the contract back through the handle and casts it to the service
        /// contract type.
        /// </summary>
        private IStaticServiceContract Contract
        {
            get { return (IStaticServiceContract) _contractHandle.Contract; }
        }

        public override bool IsAlive
        {
            get { return Contract.IsAlive; }
        }

        public override bool Setup()
        {
            return Contract.Setup();
        }

        public override void Reload()
        {
            Contract.Reload();
        }

        public override bool Stop()
        {
            return Contract.Stop();
        }

        public override DateTimeOffset Ping()
        {
            return Contract.Ping();
        }

        public override bool Start()
        {
            return Contract.Start();
        }

        /// <summary>
        /// The base view is disposed before the handle, so the contract is still reachable while
        /// the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _contractHandle.Dispose();
        }
    }
}
