/*
 * Contract for calling named methods in a Wawi folder: check that a method exists, read its
 * parameters, execute it with an argument array into an out result, and read the version.
 */
using System;

namespace Torlenex.Connector.JtlWawi
{
    interface IWawiProxy
    {
        #region Properties

        string WawiFolder { get; set; }

        bool WawiFounded { get; }

        string LocalFolder { get; set; }

        #endregion Properties

        #region Methods

        void Execute(string method, object[] arguments, out object result);

        bool ExistsMethod(string method);

        ParameterData[] GetParameters(string method);

        Version GetVersion();
        #endregion Methods
    }
}
