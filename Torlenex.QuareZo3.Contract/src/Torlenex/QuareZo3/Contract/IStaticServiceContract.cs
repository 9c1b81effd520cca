/*
 * Add-in contract for a long-running service. Start and Stop report success, while IsAlive and
 * Ping report liveness. Version is a string here, unlike the Version type in the init contract.
 */
using System;
using System.AddIn.Contract;
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.Contract
{
    [AddInContract]
    public interface IStaticServiceContract : IContract
    {
        #region  ServiceMethods
        bool Start();
        bool Stop();
        #endregion

        #region Properties
        Guid Identity { get; }
        string Name { get; }
        string Publisher { get; }
        string Version { get; }

        string LicenseIdentity { get; }

        bool Enabled { get; }
        bool IsAlive { get; }
        #endregion

        DateTimeOffset Ping();
        bool Setup();
        void Reload();
    }
}
