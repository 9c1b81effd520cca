/*
 * Extends the database settings provider so that every read and write carries the user ID of the
 * current login as the user identifier, while the tenant identifier stays null. The user comes
 * from an IUserTenantLogtinService looked up on each access.
 */
using System.Collections.Specialized;
using Catel.IoC;
using Torlenex.SettingHelper;

namespace Torlenex.Core.SettingsProvider
{
    public class DatabaseUserSettingsProvider : DatabaseSettingsProvider
    {
        /// <summary>
        /// TryResolve runs on every access, so an unregistered service yields null and thus a null
        /// user.
        /// </summary>
        private IUserTenantLogtinService LoginManager => this.GetDependencyResolver().TryResolve<IUserTenantLogtinService>();

        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "DatabaseUserSettingsProvider";
            }

            base.Initialize(name, config);
        }

        /// <summary>
        /// Any exception while reading the login falls back to null, storing the setting without a
        /// user.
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
    }
}
