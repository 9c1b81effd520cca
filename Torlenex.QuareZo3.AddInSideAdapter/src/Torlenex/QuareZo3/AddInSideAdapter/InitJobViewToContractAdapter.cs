/*
 * Exposes an add-in's initialization view through the pipeline contract, so the host side can read
 * its identity and descriptive data and ask it to set up. Every member reads from the wrapped view
 * when it is called, so nothing is cached here. The two job-identity lists are turned into strings
 * and copied into arrays.
 */
using System;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Linq;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    [AddInAdapter]
    public class InitJobViewToContractAdapter: ContractBase, IInitContract
    {
        private readonly InitJobAddInView _view;

        public InitJobViewToContractAdapter(InitJobAddInView view)
        {
            // A null view is rejected at construction, so every member afterwards can dereference
            // _view directly.
            if (view == null)
                throw new ArgumentNullException("view");
            _view = view;
        }

        public Guid Identity
        {
            get { return _view.Identity; }
        }

        public string Name
        {
            get { return _view.Name; }
        }

        public string Publisher
        {
            get { return _view.Publisher; }
        }

        public Version Version
        {
            get { return _view.Version; }
        }

        public IEnumerable<string> SchedulerJobIdentities
        {
            // Each identity is reduced to its XmlData string, and ToArray materializes the result,
            // so the contract receives a fixed array of strings rather than a lazy query over view
            // objects.
            get { return _view.SchedulerJobIdentities.Select(x => x.XmlData).ToArray(); }
        }

        public IEnumerable<string> WorkflowJobIdentities
        {
            get { return _view.WorkflowJobIdentities.Select(x => x.XmlData).ToArray(); }
        }

        public string LicenseIdentity
        {
            get { return _view.LicenseIdentity; }
        }

        public bool Setup()
        {
            return _view.Setup();
        }
    }
}
