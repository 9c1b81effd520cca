/*
 * Offers a single public entry that performs IceStartup's one-time app domain setup, such as
 * assembly resolution and unhandled-exception handling; calls after it has completed return at
 * once.
 */
using Torlenex.Projects.InterCompanyExchange.Services.Impl;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Catel.IoC;
using System.Runtime.CompilerServices;

namespace Torlenex.Projects.InterCompanyExchange
{
    public static class ModuleInitializer
    {
        public static void Initialize()
        {
            IceStartup.InitAppDomain();
        }
    }
}
