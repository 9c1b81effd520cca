/*
 * Creates a new ClientDbContext on each call, with the connection string from the database
 * settings service or, when there is none, a fixed local SQL Express connection.
 */
namespace Torlenex.QuareZo.Client.Service
{
    using System;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using Torlenex.SettingHelper;

    /// <summary>
    /// The Database Connection Factory
    /// </summary>
    internal class ClientDbContextFactory : IClientDbContextFactory, IDbContextFactory<ClientDbContext>
    {
        #region Private Fields

        private readonly IDatabaseSettingsService _loginManager;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// A public parameterless constructor lets EF design-time tooling create contexts through
        /// IDbContextFactory, and it leaves the settings service null, which selects the fixed
        /// connection in Create.
        /// </summary>
        public ClientDbContextFactory()
        {
            _loginManager = null;
        }

        /// <summary>
        /// Rejecting null here means an instance built with settings never falls back to the fixed
        /// connection.
        /// </summary>
        public ClientDbContextFactory(IDatabaseSettingsService loginManager)
        {
            if (loginManager is null)
            {
                throw new ArgumentNullException(nameof(loginManager));
            }

            _loginManager = loginManager;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// The caller owns and disposes the returned context, and ConnectionString is read on every
        /// call instead of being cached.
        /// </summary>
        public ClientDbContext Create()
        {
            if (_loginManager == null)
            {
                var connectionStringBuilder = new SqlConnectionStringBuilder("Server=.\\SQLEXPRESS;Persist Security Info=true;Initial Catalog=QuareZo;User=sa;Password=PASSWORD_PLACEHOLDER");

                return new ClientDbContext(connectionStringBuilder.ConnectionString);
            }

            return new ClientDbContext(_loginManager.ConnectionString);
        }

        #endregion Public Methods
    }
}
