/*
 * Base settings service that forwards each connection property to the profile held in LastProfile
 * and leaves storage, validation and profile management to derived classes through abstract
 * members. Every forwarding property reads LastProfile without a null check, so it throws
 * NullReferenceException while no profile is selected. ProfileName is the exception: it falls back
 * to "Standard". Password reads and writes the profile's decrypted password, not the stored form.
 * ConnectionString, IsValidated and AvailableProfileNames are getter-only virtuals that yield null
 * or false here unless a derived class overrides them.
 */
using Catel.Services;
using System.Collections.Generic;
using Catel;
using Common.Logging;
using System.Linq.Expressions;

namespace Torlenex.SettingHelper
{
    public abstract class BaseDatabaseSettingsService : ServiceBase, IDatabaseSettingsService
    {
        #region Constants
        protected const string DefaultProfile = "Standard";
        #endregion

        #region IDatabaseSettingsService Members
        /// <summary>
        /// A plain auto-property here; the forwarding members below read whichever profile it holds
        /// at the moment of each access.
        /// </summary>
        public virtual ISettingsProfile LastProfile { get; set; }

        public virtual string ProfileName => LastProfile?.ProfileName ?? DefaultProfile;

        public virtual string Server
        {
            get => LastProfile.Server;
            set => LastProfile.Server = value;
        }


        public virtual string Instance
        {
            get => LastProfile.Instance;
            set => LastProfile.Instance = value;
        }

        public virtual int? Port
        {
            get => LastProfile.Port;
            set => LastProfile.Port = value;
        }

        public virtual string DataSource
        {
            get => LastProfile.DataSource;
            set => LastProfile.DataSource = value;
        }

        public virtual string User
        {
            get => LastProfile.User;
            set => LastProfile.User = value;
        }

        public virtual string Password
        {
            get => LastProfile.DecryptedPassword;
            set => LastProfile.DecryptedPassword = value;
        }

        public virtual bool PassIsCrypted => LastProfile.PassIsCrypted;

        public virtual string Catalog
        {
            get => LastProfile.Catalog;
            set => LastProfile.Catalog = value;
        }

        public virtual bool ServiceMode { get; set; }

        /// <summary>
        /// Unlike its neighbours this is not virtual; DatabaseSettingsService reads it to decide
        /// whether IsValidated may attempt a connection.
        /// </summary>
        public bool DisableAutoValidation { get; set; }

        public virtual string ConnectionString { get; }

        public virtual bool IsValidated { get; }


        public virtual string ApplicationName { get; set; }

        public virtual IEnumerable<string> AvailableProfileNames { get; }

        public abstract void AddOrUpdateProfile(ISettingsProfile profileModel);

        public abstract IEnumerable<ISettingsProfile> GetCurrentUserProfiles();

        public abstract ISettingsProfile GetProfile(string name);

        public abstract string GetTenantBasedConnectionString(string tenant = "eazybusiness");

        public abstract bool RemoveProfile(ISettingsProfile registryProfileModel);

        public abstract void Save();

        public abstract bool ValidateConnection(out string errorMessage);


        #endregion

    }
}
