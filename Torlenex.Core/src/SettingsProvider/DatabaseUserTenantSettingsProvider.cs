/*
 * Extends the database settings provider so that settings are keyed by both the user ID and the
 * tenant ID of the current login. Both are read from an IUserTenantLogtinService that is looked up
 * anew on each access.
 */
using System.Collections.Specialized;
using Catel.IoC;
using Torlenex.SettingHelper;

namespace Torlenex.Core.SettingsProvider
{
    public class DatabaseUserTenantSettingsProvider : DatabaseSettingsProvider
    {
        /// <summary>
        /// TryResolve runs on every access; an unregistered service makes both identifiers null.
        /// </summary>
        private IUserTenantLogtinService LoginManager => this.GetDependencyResolver().TryResolve<IUserTenantLogtinService>();

        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "DatabaseUserTenantSettingsProvider";
            }

            base.Initialize(name, config);
        }

        /// <summary>
        /// Each identifier is fetched independently. A failure or missing value in one yields null
        /// for it without affecting the other, e.g. a user ID with a null tenant.
        /// </summary>
        protected override string GetUser()
        {
            try
            {
                return LoginManager?.LogtinUserId?.ToString();
            }
            catch (System.Exception ex)
            {
                // noop
            }

            return null;
        }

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
