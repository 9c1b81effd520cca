/*
 * Initializes core plug-ins asynchronously, reporting progress through a callback and filling a
 * caller-supplied dictionary of error messages per plug-in; Shutdown ends them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Utils.PluginSystem;


namespace Torlenex.Core.Plugin
{
    public interface ICorePluginInitializerService : IService
    {
        Task Initialize(IServiceLocator serviceLocator, Action<decimal, string> messageAction, IDictionary<ICorePlugin, IList<string>> errors, IApplicationContext applicationContext = null);
        Task Shutdown();
    }
}
