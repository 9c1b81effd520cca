/*
 * Reads and writes rows of the settings table. Lookups run a parameterized SELECT over plain
 * ADO.NET, while inserts, updates and renames go through the Entity Framework context. The static
 * constructor and every lookup call InitDb, which runs the database initializer until one run
 * succeeds, and after one specific SqlException records a migration in the history table itself.
 * Each public operation first asks the resolved IDatabaseSettingsService whether it is validated,
 * and otherwise returns null or does nothing. SetSetting relies on GetSettingItem returning a row
 * with its Id and RowVersion, so that the context can attach that row for update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using Catel.IoC;
using Common.Logging;
using Torlenex.SettingHelper;
using Torlenex.SettingsProvider.Migrations;
using Torlenex.SettingsProvider.Properties;

namespace Torlenex.SettingsProvider
{
    /// <summary>
    /// ISettingStore backed by the Torlenex.SettingsStore table. Each setting is found by
    /// application, section, scope, name, host, user, tenant and version. Empty or null key parts
    /// match NULL columns.
    /// </summary>
    public class DatabaseSettingStore : ISettingStore
    {
        #region Felder

        /// <summary>
        /// Values of the scope byte, which is part of every lookup's WHERE clause;
        /// DatabaseSettingsDataStore passes UserScope in all its calls.
        /// </summary>
        public const byte UserScope = 0;
        public const byte ApplicationScope = 1;

        private static readonly ILog logger;

        /// <summary>
        /// Set only after the initializer ran without error; while it is false, every
        /// GetSettingItem call runs InitDb again.
        /// </summary>
        private static bool _dbInit;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Runs once, when the type is first used, so the logger exists before InitDb can log. If
        /// the service is not validated yet, InitDb returns early and lookups try again later.
        /// </summary>
        static DatabaseSettingStore()
        {
            logger = LogManager.GetLogger(typeof(DatabaseSettingStore));
            InitDb();
        }

        #endregion

        #region Private Membervariablen

        /// <summary>
        /// Resolved anew on each access from LastProfile, so a profile change takes effect on the
        /// next operation; InitDb uses dbService.ConnectionString instead.
        /// </summary>
        private string ConnString
        {
            get { return this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().LastProfile.ConnectionString; }
        }

        #endregion

        #region Public methodes

        /// <summary>
        /// Gets the setting.
        /// <remarks>Name, HostName, UserId</remarks>
        /// </summary>
        /// <returns></returns>
        public object GetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
        {
            var item = GetSettingItem(appName, section, scope, name, host, userId, tenantId, version);

            if (item == null)
            {
                return null;
            }

            // Binary takes precedence: a row with both columns set returns the bytes.
            // Enumerable.ToArray returns a new array, so callers can change the result without
            // touching the item.
            if (item.BinValue != null)
            {
                return item.BinValue.ToArray();
            }
            return item.StringValue;
        }
        /// <summary>
        /// Gets the setting binary.
        /// </summary>
        /// <returns></returns>
        public byte[] GetSettingBinary(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
        {
            var item = GetSettingItem(appName, section, scope, name, host, userId, tenantId, version);

            // Null when no row matches, when the service is not validated, or when the row holds
            // only a string value.
            return item?.BinValue?.ToArray();
        }

        /// <summary>
        /// Gets the setting string.
        /// </summary>
        /// <returns></returns>
        public string GetSettingString(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
        {
            // Also null when the row holds only binary data.
            return GetSettingItem(appName, section, scope, name, host, userId, tenantId, version)?.StringValue;
        }

        /// <summary>
        /// Sets the setting.
        /// </summary>        
        /// <param name="data">Das Objekt muss vom typ String oder Byte[] sein</param>
        public void SetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId, string description, object data, Version version = null)
        {
            // The type check runs before the validation check, so a wrong data type throws even
            // when the database is unusable. Null passes the check and is stored as a null string
            // value.
            if (!(data is byte[]) && !(data is string) && data != null)
            {
                throw new ArgumentException(Resources.DatabaseSettingStore_SetSetting_Das_Argument_data_darf_nur_vom_Type_String_oder_Byte___sein_, "data");
            }

            // The write is dropped without notice when the service is not validated.
            if (!this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().IsValidated)
            {
                return;
            }

            // The row is looked up first over raw ADO.NET, disabled or not. A found row is attached
            // to this context so SaveChanges issues an UPDATE instead of an INSERT; its Enabled
            // flag is left as it is.
            var item = GetSettingItem(appName, section, scope, name, host, userId, tenantId, version, false);

            using (var db = new SettingsDbContext(ConnString))
            {
                if (item == null)
                {
                    // Description, Enabled and the key columns are taken from the arguments only
                    // for a new row; for an existing row the description argument is ignored.
                    item = new SettingsItem() { ApplicationName = appName, Name = name, Section = section, Description = description, Enabled = true, UserId = userId, SettingScope = scope, Host = host, AppVersion = version, TenantId = tenantId };
                    db.SettingsItems.Add(item);
                }
                else
                {
                    // The attached item carries the RowVersion read by GetSettingItem. As a
                    // [Timestamp] column it goes into the UPDATE's WHERE clause, so if the row
                    // changed after the lookup, SaveChanges throws a concurrency exception.
                    db.SettingsItems.Attach(item);
                }

                // Local time, not UTC.
                item.LastUpdate = DateTime.Now;                

                // byte[] data is written to BinValue, and a string or null is written to
                // StringValue; the other value column is not assigned.
                var binData = data as byte[];
                if (binData != null)
                {
                    item.BinValue = binData;
                }
                else
                {
                    item.StringValue = (string)data;    
                }

                // Exceptions are not caught here, so SQL and concurrency errors reach the caller.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Aktualisiert den Applicationnamen
        /// </summary>
        /// <param name="oldName">Alter Applicationname</param>
        /// <param name="newName">Neuer Applicationname</param>
        public void UpdateApplicationName(string oldName, string newName)
        {
            if (!ServiceLocator.Default.ResolveType<IDatabaseSettingsService>().IsValidated)
            {
                return;
            }

            using (var db = new SettingsDbContext(ConnString))
            {
                var hasOldName = db.SettingsItems.Any(x => x.ApplicationName == oldName);

                // Returns before any raw SQL runs when no row, enabled or not, carries the old
                // name.
                if (!hasOldName)
                {
                    return;
                }

                // A single statement renames every row with the old name, across all sections,
                // scopes, hosts, users, tenants and versions.
                var sqlStmt = "UPDATE [Torlenex].[SettingsStore] SET ApplicationName = @newName where ApplicationName = @oldName";


                // Wait for connection
                var conn = db.Database.Connection;

                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // The context's connection is opened above; the loop then polls every 100 ms for
                // up to 10 seconds, and the method gives up silently if the state never becomes
                // Open.
                var dt = DateTime.Now;
                while (conn.State != ConnectionState.Open && dt + TimeSpan.FromSeconds(10) > DateTime.Now)
                {
                    Thread.Sleep(100);
                }

                if (conn.State != ConnectionState.Open)
                {
                    return;
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sqlStmt;

                    var newNameParameter = cmd.CreateParameter();
                    newNameParameter.ParameterName = "@newName";
                    // A null name is sent as an empty string, so a null newName writes '' into
                    // ApplicationName, not NULL.
                    newNameParameter.Value = newName ?? string.Empty;
                    cmd.Parameters.Add(newNameParameter);

                    var oldNameParameter = cmd.CreateParameter();
                    oldNameParameter.ParameterName = "@oldName";
                    oldNameParameter.Value = oldName ?? string.Empty;
                    cmd.Parameters.Add(oldNameParameter);

                    // The affected row count is not checked, and SQL errors propagate.
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region Private Methoden

        /// <summary>
        /// Called by the static constructor and at the start of each lookup; it returns at once
        /// after the first successful run.
        /// </summary>
        private static void InitDb()
        {
            if (_dbInit)
            {
                return;
            }

            var dbService = DependencyResolverManager.Default.GetDependencyResolverForType(typeof (DatabaseSettingStore)).Resolve<IDatabaseSettingsService>();
            
            // Registered before the validation check, so the initializer is in place even while
            // the database cannot be reached.
            System.Data.Entity.Database.SetInitializer(new Migration());

            // Prüft nur anhand Database First Context(Wird erwartet, wenn schon DB vorhanden)
            // Ansonsten erfolgt Migration
            try
            {
                if (!dbService.IsValidated)
                {
                    return;
                }

                logger.DebugFormat("Database Migration Invoked");
                using (var db = new SettingsDbContext(dbService.ConnectionString))
                {
                    // With force set to false, Entity Framework runs the registered initializer
                    // only if it has not yet run for this context type in the AppDomain.
                    db.Database.Initialize(false);                    
                }

                _dbInit = true;
            }
            catch (SqlException ex)
            {
                try
                {
                    // Only a SqlException with exactly this number and error code is handled this
                    // way: a row is written into Entity Framework's __MigrationHistory table under
                    // this context's key, so that migration counts as applied. _dbInit stays false
                    // on this path, so the next lookup calls Initialize again.
                    if (ex.Number == 2714 && ex.ErrorCode == -2146232060)
                    {
                        if (!dbService.IsValidated)
                        {
                            return;
                        }

                        using (var db = new SettingsDbContext(dbService.ConnectionString))
                        {
                            db.Database.Connection.Open();
                            var command = db.Database.Connection.CreateCommand();

                            const string sql =
                                "INSERT INTO [dbo].[__MigrationHistory] ([MigrationId],[ContextKey],[Model],[ProductVersion]) VALUES ('201411012100420_ManData','Torlenex.SettingsProvider.SettingsDbContext',0x1F8B0800000000000400CD58DB6EE336107D2FD07F10F4D40259D3769A451AC8BB489C6437682E8B5592775A1A3B44294A4B5281F56D7DE827F5173AD4FDE28B94F5167D93869C333367A8198EFEF9EB6FE7E33AE0D62B48C54231B327A3B16D81F0429F89D5CC8EF5F2DDA9FDF1C3CF3F39577EB0B69E8B7DC7661F6A0A35B35FB48ECE0851DE0B04548D02E6C950854B3DF2C280503F24D3F1F87732991040081BB12CCBF91A0BCD02485FF0751E0A0F221D537E17FAC0552EC7153745B5EE69002AA21ECCEC67A6980EC06774E482D6E8A7FA22C357E683B4AD73CE28BAE4025FDA161522D454A3C3674F0A5C2D43B172231450FE984480FB96942BC80339ABB6F78D693C3531914AB180F262A5C36020E0E4382789B4D5DF44B55D9288345E21DD3A3151A7541A8652EA6E3404B6D5B67736E7D2ECDD49F6A8067164EDD878541E1B3C5DA3E3E393D1E4FDF8F4C89AC75CC7126602622D293FB2BEC40BCEBC3F20790CFF04311331E7F520300C5C6B0850845622903AF90ACB3CB41BDFB648538FB4154BB59A4E16F1A798E1F33DDAA60B0EE511213BD5CFA3083D4FB93382020B8F1C12615B77747D0B62A55F66F6F4E4BD6D5DB335F8852437F024187E75A8A4650C831D70C1CB0ECA56C32793E98F319C26DBF5505A58BF48F470A0CFA1D207E06DB7112C03B24AF58DD0C7D37D2A7BF2F98368BD04E54916EDC9E974FCDBE90158C9909F298F77458A8F07B075C144C310BE5399F433B41BF94A187ECBE45E8421072A06337F4B957E8A7CAA4B172FF1F99105FB92E890AAC8764B2F76384D9900D9FC6ED4E5C2ACC05A6FA8C2785AF342AC72729B9E67C888B4A9A657CE64ED70D458DDE478E962D57D49D67E8B364DB6F469E78E469189A6D2CC25969B35EDF93B7778130B320CE2A90DBDACF4B6B4A4434957D05A45D3E8E935934A631EE9829AB4CDFDA0B3AD9B902D6417F6BA9CB75B53958242C73C677A3D1B6B1BB362F61A830D40E8346E28BDDBE951AAEF7A9453B9A1FFCD431E07625B0FDDA5DD697F75A8CE627FDCB2ABD5F14AE1109C7A936A82D557FA2366DDAA8E9449FA2314ADA88E51C8FAA374E91ECA71A3D3D4811A0B03B8AE379306D5F585FE7855C3A88355D2FE486583A80395C2FE38F50E5187AACBBB680E697DB8ED6A413AE5A275876D57A05D25BCBDA5B45E96F256C976F2F2B97FFEEAD4D36C8B6D15F50B539D28AC3E23B361E47EE373CE30DE6AC31D156C094A67D77CBCC5983B546372FBFF4C5144299FF71FA5FEF3712516EC5B0CC82A7AB56466043ECCE8225EA9F45EA8EC5EC2BF6F32D9889B5EA20F3078A02061E6A47DC7ECD127F0E1A346CBAB3E007BB3F116D636CC159B034E278B610E6F18230AEC5F02BAFE75285E7B5440AC453A2DBC09AD351E2CD8F063D21D0DCCB33EF468D0BDB01EECDA9F956AF47B11620899BFAFC17371034DAF926F1E0EBA1DC421F5FF7C0E1E3EB6AA20CC5F3F9155870AB4D873239661413FBA57F7A8D8D2CACE1D688AF9A0E7122B21F5342E7BA0543AC6A6E708CF40B000FF463CC43A8AF5B952102C78528FD721BBEDA71350D367E721FD9AD4214240379939520FE22266DC2FFDBEDE70A4B64098C3F309509E5674FC24116E959448F7A1E80994D377091108D35D1E21883882A907E1D257788B6F58126F6145BDA4FA5FBB0D647F229AB43B978CAE240D548E51E99B7FD7C4FCBCFEF02F2CF459DAEE160000,'6.1.1-30610');";
                            command.CommandText = sql;
                            command.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Any other SQL error is logged and swallowed.
                        logger.ErrorFormat("Fehler bei der Migration", ex);
                    }
                }
                catch (Exception error)
                {
                    // A failure while writing the history row is logged as a warning and not
                    // rethrown.
                    logger.WarnFormat("", error); // Tritt auf, wenn die Migration nicht erfolgreich war
                }
            }
            catch (Exception ex)
            {
                // Other failures are only logged too, so no exception raised inside the try leaves
                // InitDb, and the calling lookup goes on.
                logger.ErrorFormat("Fehler bei der Migration", ex);
            }
        }

        /// <summary>
        /// Returns the single enabled row matching all key parts (with enabledOnly false, the
        /// row whether enabled or not), or null. Also returns null when the service is not validated.
        /// </summary>
        private SettingsItem GetSettingItem(string appName, string section, byte scope, string name, string host, string userId, string tenantId, Version version, bool enabledOnly = true)
        {
            // A null result here looks the same to callers as a missing row.
            if (!this.GetDependencyResolver().Resolve<IDatabaseSettingsService>().IsValidated)
            {
                return null;
            }

            InitDb();

            IList<DbParameter> sqlParameters = new List<DbParameter>();
            var sql = new System.Text.StringBuilder();

            // With enabledOnly false the Enabled filter is dropped, so SetSetting finds a disabled
            // row and updates it instead of inserting a second one.
            sql.AppendFormat("SELECT * FROM [Torlenex].[SettingsStore] where " + (enabledOnly ? "[Enabled] = 1 AND " : string.Empty) + "ApplicationName = @applicationName AND Section = @section " +
                " AND SettingScope = @settingScope " +
                " AND Name = @name");

            sqlParameters.AddX(new SqlParameter("@applicationName", SqlDbType.VarChar)).Value = appName;
            sqlParameters.AddX(new SqlParameter("@section", SqlDbType.VarChar)).Value = section;
            sqlParameters.AddX(new SqlParameter("@settingScope", SqlDbType.TinyInt)).Value = scope;
            sqlParameters.AddX(new SqlParameter("@name", SqlDbType.VarChar)).Value = name;

            // Host is tested with IsNullOrEmpty, but user and tenant with IsNullOrWhiteSpace.
            // Example: host " " adds [Host] = ' ', while userId " " adds [UserId] IS NULL.
            if (!string.IsNullOrEmpty(host))
            {
                sql.AppendFormat(" AND [Host] = @host");
                sqlParameters.AddX(new SqlParameter("@host", SqlDbType.VarChar)).Value = host;
            }
            else
            {
                sql.Append(" AND [Host] IS NULL");
            }

            if (!string.IsNullOrWhiteSpace(userId))
            {
                sql.AppendFormat(" AND [UserId] = @userId");
                sqlParameters.AddX(new SqlParameter("@userId", SqlDbType.VarChar)).Value = userId;
            }
            else
            {
                sql.Append(" AND [UserId] IS NULL");
            }

            if (!string.IsNullOrWhiteSpace(tenantId))
            {
                sql.AppendFormat(" AND [TenantId] = @tenantId");
                sqlParameters.AddX(new SqlParameter("@tenantId", SqlDbType.VarChar)).Value = tenantId;
            }
            else
            {
                sql.Append(" AND [TenantId] IS NULL");
            }


            // The version is compared as its ToString text, the same form SettingsItem writes. So
            // new Version(1, 2) matches "1.2" but not "1.2.0", and the two are separate settings.
            if (version != null)
            {
                sql.AppendFormat(" AND [ApplicationVersion] = @version");
                sqlParameters.AddX(new SqlParameter("@version", SqlDbType.VarChar)).Value = version.ToString();
            }
            else
            {
                sql.Append(" AND [ApplicationVersion] IS NULL");
            }

            // Each lookup opens its own SqlConnection, separate from any context, and closes it
            // when the using block ends.
            using (var conn = new SqlConnection(ConnString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql.ToString();
                    cmd.Parameters.AddRange(sqlParameters.ToArray());

                    using (var reader = cmd.ExecuteReader())
                    {
                        // Only the first row read is used.
                        if (!reader.Read())
                        {
                            return null;
                        }

                        // Host, UserId and TenantId are copied from the arguments, not the row;
                        // the WHERE clause made them equal, except where empty or whitespace
                        // arguments matched NULL. Enabled is not read and stays false.
                        // ApplicationVersion goes through the parsing setter, which also fills
                        // AppVersion.
                        var item = new SettingsItem
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            ApplicationName = reader.GetString(reader.GetOrdinal("ApplicationName")),
                            Section = reader.GetString(reader.GetOrdinal("Section")),
                            SettingScope = reader.GetByte(reader.GetOrdinal("SettingScope")),
                            Name = reader.GetString(reader.GetOrdinal("Name")),
                            Host = host,
                            UserId = userId,
                            TenantId = tenantId,
                            LastUpdate = reader.GetDateTime(reader.GetOrdinal("LastUpdate")),
                            ApplicationVersion = reader.IsDBNull(reader.GetOrdinal("ApplicationVersion")) ? null : reader.GetString(reader.GetOrdinal("ApplicationVersion"))
                        };

                        if (!reader.IsDBNull(reader.GetOrdinal("Description")))
                        {
                            item.Description = reader.GetString(reader.GetOrdinal("Description"));
                        }

                        if (!reader.IsDBNull(reader.GetOrdinal("RowVersion")))
                        {
                            // A rowversion value is 8 bytes long; this copy is the original
                            // timestamp Entity Framework checks when SetSetting attaches the item.
                            byte[] buffer = new byte[8];
                            reader.GetBytes(reader.GetOrdinal("RowVersion"), 0, buffer, 0, 8);
                            item.RowVersion = buffer;
                        }

                        #region Wert auslesen
                        if (!reader.IsDBNull(reader.GetOrdinal("StringValue")))
                        {
                            item.StringValue = reader.GetString(reader.GetOrdinal("StringValue"));
                        }

                        if (!reader.IsDBNull(reader.GetOrdinal("BinValue")))
                        {
                            // The blob is copied in 1024-byte chunks into a MemoryStream, so a
                            // zero-length value becomes an empty array, not null.
                            using (var blobStream = reader.GetStream(reader.GetOrdinal("BinValue")))
                            {
                                using (var ms = new MemoryStream())
                                {
                                    /* read file from sql and write to memory */
                                    const int bufferSize = 1024;

                                    var outbyte = new byte[bufferSize];

                                    int bytesRead;
                                    while ((bytesRead = blobStream.Read(outbyte, 0, bufferSize)) > 0)
                                    {
                                        ms.Write(outbyte, 0, bytesRead);
                                    }
                                    item.BinValue = ms.ToArray();
                                }
                            }
                        }
                        #endregion

                        return item;
                    }
                }
            }
        }


        #endregion
    }
}
