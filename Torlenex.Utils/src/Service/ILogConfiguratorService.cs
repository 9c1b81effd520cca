/*
 * Declares a Catel service that configures logging from an optional instance name and key-value
 * collection, and offers Flush.
 */
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Specialized;

namespace Torlenex.Utils.Service
{
    public interface ILogConfiguratorService : IService
    {
        bool Configure(string instanceName = null, NameValueCollection config = null, bool overwriteConfig = false);

        void Flush();
    }
}
