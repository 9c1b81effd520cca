using System;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Collections.Generic;

namespace Torlenex.QuareZo3.Contract
{
    /// <summary>
    /// Entry contract the host uses to set up and identify an add-in.
    /// </summary>
    [AddInContract]
    public interface IInitContract : IContract
    {
        /// <summary>
        /// Define the unique AddIn identity. This is used for loading and versioning the AddIn. IMPORTANT NEVER EDIT THIS VALUE.
        /// </summary>
        Guid Identity { get; }

        /// <summary>
        /// The name of the AddIn. Used when selecting from a user menu.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The publisher name. Used to identify the creator.
        /// </summary>
        string Publisher { get; }

        /// <summary>
        /// The version.
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Gets the job identities.
        /// </summary>
        /// <value>
        /// The job identities.
        /// </value>
        IEnumerable<string> SchedulerJobIdentities { get; }


        /// <summary>
        /// Identities of the workflow jobs this add-in offers, in the same form as
        /// SchedulerJobIdentities.
        /// </summary>
        IEnumerable<string> WorkflowJobIdentities { get; }


        /// <summary>
        /// Gets the license key.
        /// </summary>
        /// <value>
        /// The license key.
        /// </value>
        string LicenseIdentity { get; }

        /// <summary>
        /// Setups.
        /// </summary>
        bool Setup();
    }
}
