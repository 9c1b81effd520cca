/*
 * Makes a static service add-in view reachable through the pipeline contract. Each property and
 * method forwards to the wrapped view when it is called. The contract therefore reports the view's
 * current identity, state and ping time, and Setup, Start, Stop and Reload act on the view
 * directly, with their return values passed back unchanged.
 */
using System;
using System.AddIn.Pipeline;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    ///<summary>
    ///    Adapter class for StaticService, converting View (AddIn-side) to Contract (pipeline)
    ///</summary>
    [AddInAdapter]
    public class StaticServiceViewToContractAdapter : ContractBase, IStaticServiceContract
    {
        private readonly StaticServiceAddInView _view;

        public StaticServiceViewToContractAdapter(StaticServiceAddInView view)
        {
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

        /// <summary>
        /// Unlike the Version type used by the init adapter, the version here passes through as the
        /// view's string.
        /// </summary>
        public string Version
        {
            get { return _view.Version; }
        }

        public string LicenseIdentity
        {
            get { return _view.LicenseIdentity; }
        }

        public bool Enabled
        {
            get { return _view.Enabled; }
        }

        public bool IsAlive
        {
            get { return _view.IsAlive; }
        }

        public DateTimeOffset Ping()
        {
            return _view.Ping();
        }

        public void Reload()
        {
            _view.Reload();
        }

        public bool Setup()
        {
            return _view.Setup();
        }

        public bool Start()
        {
            return _view.Start();
        }

        public bool Stop()
        {
            return _view.Stop();
        }
    }
}
