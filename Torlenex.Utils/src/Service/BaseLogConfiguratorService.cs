/*
 * Holds logging configuration that carries over from one ILogConfiguratorService registration to
 * the next. On construction and on each Configure call, GetOld looks up the service currently
 * registered in Catel's dependency resolver. It takes InstanceName and Config from that service
 * wherever no new value is given. Configure then hands off to the virtual ConfigureInternal, which
 * returns false unless overridden.
 */
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Specialized;

namespace Torlenex.Utils.Service
{
    public abstract class BaseLogConfiguratorService : ServiceBase, ILogConfiguratorService
    {
        protected BaseLogConfiguratorService()
        {
            GetOld();
        }

        private bool? _consolePresent;

        protected string InstanceName { get; private set; }

        protected NameValueCollection Config { get; private set; }

        protected bool IsInit { get; private set; }

        public bool Configure(string instanceName = null, NameValueCollection config = null, bool overwriteConfig = false)
        {
            // Only one configuration is applied unless overwriteConfig is true; otherwise a repeat
            // call does nothing and returns false.
            if (IsInit && !overwriteConfig)
                return false;
            GetOld(instanceName, config);
            bool result = ConfigureInternal(overwriteConfig);
            // IsInit is set even when ConfigureInternal returns false, so a failed attempt still
            // blocks later non-overwriting calls.
            IsInit = true;
            return result;
        }

        protected virtual bool ConfigureInternal(bool overwriteConfig)
        {
            return false;
        }

        protected BaseLogConfiguratorService GetOld(string instanceName = null, NameValueCollection config = null)
        {
            BaseLogConfiguratorService old = null;
            try
            {
                old = this.GetDependencyResolver().TryResolve<ILogConfiguratorService>() as BaseLogConfiguratorService;
            }
            catch (Exception)
            {
            }

            InstanceName = instanceName ?? old?.InstanceName;
            Config = config ?? old?.Config;
            return old;
        }

        public virtual void Flush()
        {
        }

        protected bool ConsolePresent
        {
            get
            {
                if (!_consolePresent.HasValue)
                {
                    // The value starts as true and is cleared if reading the console window height
                    // throws; the answer is then cached for this instance.
                    _consolePresent = true;
                    try
                    {
                        var t = Console.WindowHeight;
                    }
                    catch
                    {
                        _consolePresent = false;
                    }
                }

                return _consolePresent.Value;
            }
        }
    }
}
