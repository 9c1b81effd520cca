/*
 * Extends the database settings provider so that every read and write carries the tenant ID of the
 * current login as the tenant identifier, while the user identifier stays null. The tenant comes
 * from an IUserTenantLogtinService looked up on each access.
 */
using System.Collections.Specialized;
using Catel.IoC;
using Torlenex.SettingHelper;

namespace Torlenex.Core.SettingsProvider
{
    public class DatabaseTenantSettingsProvider : DatabaseSettingsProvider
    {
        /// <summary>
        /// TryResolve runs on every access, so an unregistered service yields null and thus a null
        /// tenant.
        /// </summary>
        private IUserTenantLogtinService LoginManager => this.GetDependencyResolver().TryResolve<IUserTenantLogtinService>();

        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "DatabaseTenantSettingsProvider";
            }

            base.Initialize(name, config);
        }

        /// <summary>
        /// Any exception while reading the login falls back to null, storing the setting without a
        /// tenant.
        /// </summary>
        protected override string GetTenant()
        {
            try
            {
                return LoginManager?.LogtinTenantId?.ToString();
            }
            catch (System.Exception ex)
            {
                // noop
            }

            return null;
        }
    }
}
