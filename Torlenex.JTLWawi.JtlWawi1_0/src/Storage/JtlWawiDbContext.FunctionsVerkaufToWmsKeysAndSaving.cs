/*
 * Exposes store table-valued functions as composable queries, generates primary keys through a
 * stored procedure, runs GO-separated SQL scripts in one transaction, and wraps saving with id
 * generation and deadlock retries. Each store-function method only builds parameters and an Entity
 * SQL call, so nothing reaches the database until the query is enumerated. Saving runs
 * ProcessPreSave first, then retries the base save on deadlocks using a wait schedule from
 * configuration or a built-in default. Key generation goes through GetAndUpdatePk, which retries
 * up to five times and serializes calls to SpGetPk on _pkLockObject. BeginTransaction keeps the
 * outer transaction in _currentTransaction; calls made while it is set get a nested wrapper around
 * that same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using CodeFirstStoreFunctions;
using Common.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;


namespace Torlenex.JTLWawi.JtlWawi1_0.Storage 
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Composable store function in schema Verkauf; the name in CreateQuery must match the
        /// DbFunction name, or the query fails when enumerated. Null arguments are not sent as SQL
        /// NULL: kAuftrag becomes 0 and both flags become false.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifZusammenfassenAlleAuftraegeMitFehlercodes")]
        [DbFunctionDetails(DatabaseSchema = "Verkauf")]
        public IQueryable<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel> Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodes(int? kAuftrag, bool? unterschiedlichePlattformenIgnorieren, bool? ausgelieferteIgnorieren)
        {
            var kAuftragParameter = new ObjectParameter("kAuftrag", kAuftrag ?? (int)0);

            var unterschiedlichePlattformenIgnorierenParameter = new ObjectParameter("unterschiedlichePlattformenIgnorieren", unterschiedlichePlattformenIgnorieren ?? (bool)false);

            var ausgelieferteIgnorierenParameter = new ObjectParameter("ausgelieferteIgnorieren", ausgelieferteIgnorieren ?? (bool)false);

            // CreateQuery only builds the query; the function runs when the caller enumerates it,
            // so callers can add Where or Select and have them translated into SQL.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel>(
                "[JtlWawiDbContext].[ifZusammenfassenAlleAuftraegeMitFehlercodes](@kAuftrag, @unterschiedlichePlattformenIgnorieren, @ausgelieferteIgnorieren)", kAuftragParameter, unterschiedlichePlattformenIgnorierenParameter, ausgelieferteIgnorierenParameter);
        }

        [DbFunction("JtlWawiDbContext", "lvAngebotspositionen")]
        [DbFunctionDetails(DatabaseSchema = "Verkauf")]
        public IQueryable<Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(int? kBestellung)
        {
            // A null kBestellung is sent as 0, not NULL, so the function gets key 0.
            var kBestellungParameter = new ObjectParameter("kBestellung", kBestellung ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Verkauf_LvAngebotspositionenReturnModel>(
                "[JtlWawiDbContext].[lvAngebotspositionen](@kBestellung)", kBestellungParameter);
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungskorrekturpositionen")]
        [DbFunctionDetails(DatabaseSchema = "Verkauf")]
        public IQueryable<Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(int? kGutschrift)
        {
            // As with the other keys, a null kGutschrift becomes 0.
            var kGutschriftParameter = new ObjectParameter("kGutschrift", kGutschrift ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Verkauf_LvRechnungskorrekturpositionenReturnModel>(
                "[JtlWawiDbContext].[lvRechnungskorrekturpositionen](@kGutschrift)", kGutschriftParameter);
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungspositionen")]
        [DbFunctionDetails(DatabaseSchema = "Verkauf")]
        public IQueryable<Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(int? kRechnung)
        {
            var kRechnungParameter = new ObjectParameter("kRechnung", kRechnung ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Verkauf_LvRechnungspositionenReturnModel>(
                "[JtlWawiDbContext].[lvRechnungspositionen](@kRechnung)", kRechnungParameter);
        }

        /// <summary>
        /// Mapped to schema Torlenex rather than Verkauf or WMS; each of the five arguments falls
        /// back to 0 when null, so a call with only nAktion set still passes 0 for customer,
        /// customer group, shop and fAnzahl.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "GetArticleChanges")]
        [DbFunctionDetails(DatabaseSchema = "Torlenex")]
        public IQueryable<Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(int? nAktion, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl)
        {
            var nAktionParameter = new ObjectParameter("nAktion", nAktion ?? (int)0);

            var kKundeParameter = new ObjectParameter("kKunde", kKunde ?? (int)0);

            var kKundengruppeParameter = new ObjectParameter("kKundengruppe", kKundengruppe ?? (int)0);

            var kShopParameter = new ObjectParameter("kShop", kShop ?? (int)0);

            var fAnzahlParameter = new ObjectParameter("fAnzahl", fAnzahl ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Torlenex_GetArticleChangesReturnModel>(
                "[JtlWawiDbContext].[GetArticleChanges](@nAktion, @kKunde, @kKundengruppe, @kShop, @fAnzahl)", nAktionParameter, kKundeParameter, kKundengruppeParameter, kShopParameter, fAnzahlParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListe")]
        [DbFunctionDetails(DatabaseSchema = "WMS")]
        public IQueryable<WMS_IfNachschubListeReturnModel> WMS_IfNachschubListe(int? kWarenLager)
        {
            // A null warehouse key is sent as 0.
            var kWarenLagerParameter = new ObjectParameter("kWarenLager", kWarenLager ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<WMS_IfNachschubListeReturnModel>(
                "[JtlWawiDbContext].[ifNachschubListe](@kWarenLager)", kWarenLagerParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListeNeueApp")]
        [DbFunctionDetails(DatabaseSchema = "WMS")]
        public IQueryable<WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(int? kWarenLager)
        {
            // Same mapping and null-to-0 rule as WMS_IfNachschubListe, but it calls a different
            // store function and returns a different result type.
            var kWarenLagerParameter = new ObjectParameter("kWarenLager", kWarenLager ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<WMS_IfNachschubListeNeueAppReturnModel>(
                "[JtlWawiDbContext].[ifNachschubListeNeueApp](@kWarenLager)", kWarenLagerParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifPicklistePick")]
        [DbFunctionDetails(DatabaseSchema = "WMS")]
        public IQueryable<WMS_IfPicklistePickReturnModel> WMS_IfPicklistePick(int? kPicklistePosAuswahl)
        {
            var kPicklistePosAuswahlParameter = new ObjectParameter("kPicklistePosAuswahl", kPicklistePosAuswahl ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<WMS_IfPicklistePickReturnModel>(
                "[JtlWawiDbContext].[ifPicklistePick](@kPicklistePosAuswahl)", kPicklistePosAuswahlParameter);
        }

        [DbFunction("JtlWawiDbContext", "ifPickposToBox")]
        [DbFunctionDetails(DatabaseSchema = "WMS")]
        public IQueryable<WMS_IfPickposToBoxReturnModel> WMS_IfPickposToBox(int? nWarenlager, int? kPickliste)
        {
            // Both keys fall back to 0 when null.
            var nWarenlagerParameter = new ObjectParameter("nWarenlager", nWarenlager ?? (int)0);

            var kPicklisteParameter = new ObjectParameter("kPickliste", kPickliste ?? (int)0);

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<WMS_IfPickposToBoxReturnModel>(
                "[JtlWawiDbContext].[ifPickposToBox](@nWarenlager, @kPickliste)", nWarenlagerParameter, kPicklisteParameter);
        }

        [DbFunction("JtlWawiDbContext", "lvArtikelMobile")]
        [DbFunctionDetails(DatabaseSchema = "WMS")]
        public IQueryable<WMS_LvArtikelMobileReturnModel> WMS_LvArtikelMobile(string cIso)
        {
            // Unlike the integer wrappers, a null cIso is not replaced by a default: a parameter
            // typed as string with no value is created, so the function receives NULL.
            var cIsoParameter = cIso != null ? new ObjectParameter("cIso", cIso) : new ObjectParameter("cIso", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<WMS_LvArtikelMobileReturnModel>(
                "[JtlWawiDbContext].[lvArtikelMobile](@cIso)", cIsoParameter);
        }


        /// <summary>
        /// The builder is turned into a plain connection string via ToString; InitializePartial
        /// runs after the base constructor, so the connection string is already set.
        /// </summary>
        public JtlWawiDbContext(DbConnectionStringBuilder connectionStringBuilder)
            : base(connectionStringBuilder.ToString())
        {
            InitializePartial();
        }

        /// <summary>
        /// Checks only this context's own tracked outer transaction, not
        /// Database.CurrentTransaction.
        /// </summary>
        public bool IsInTransaction => _currentTransaction != null;

        /// <summary>
        /// Public entry starts at level 0, so the first attempt skips the dbo.tpk repair that
        /// retries run.
        /// </summary>
        public int GetAndUpdatePk(string tabName) =>
            GetAndUpdatePk(tabName, level: 0);

        /// <summary>
        /// Resolves the key table for an entity type: if the type has a Data property, that
        /// property's type is inspected instead of the type itself.
        /// </summary>
        public int GetAndUpdatePk(Type type)
        {
            var data = type.GetProperty("Data", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            var setType = data != null ? data.PropertyType : type;
            var table = setType.GetCustomAttributes(typeof(TableAttribute), true).SingleOrDefault() as TableAttribute;
            var dbAttribute = setType.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.TableAttribute>();

            // Throws only when none of the three sources (LINQ to SQL Table attribute, data
            // annotations Table attribute, entity set mapping) knows the type.
            if (table == null && dbAttribute == null && this.GetEntitySet(setType) == null)
            {
                throw new NotSupportedException(string.Format(Helper.GetStringRes("BaseService_GetAndUpdatePK_Der_Type___0___unterstützt_keine_PrimaryKey_generierung"), type));
            }

            // Keeps only the part after the last dot. Example: a Table name "[dbo].[Foo]" splits
            // to "[Foo]", and the next steps strip it to "Foo".
            string tabName = table != null ? table.Name?.Split(new[] { '.' }).Last() : null;
            // Fallback order is LINQ Table name, then annotation name, then the mapped entity set
            // table. If all are null, an empty name is passed on to the key procedure.
            tabName = tabName ?? dbAttribute?.Name ?? this.GetEntitySet(setType)?.Table ?? string.Empty;

            tabName = tabName?.Replace("[", "").Replace("]", "");/*Since we need plain Name Without Brackets or Schema Name*/
            return GetAndUpdatePk(tabName);
        }

        public int GetAndUpdatePk<T>() =>
            GetAndUpdatePk(typeof(T));

        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
            // An empty or null array is rejected before any transaction is opened.
            Catel.Argument.IsNotNullOrEmptyArray(() => sqlBatchFiles);
            // Takes part in the shared transaction logic, so when an outer transaction already
            // exists, these scripts run inside it through the nested wrapper.
            using (var tr = this.BeginTransaction())
            {
                var exceps = new List<Exception>();
                foreach (var item in sqlBatchFiles)
                {
                    // Multiline mode makes ^ and $ match each line, so a line holding only GO or
                    // go (other casings do not match) separates batches. Example: "CREATE
                    // A\nGO\nCREATE B" gives two batches; blank pieces are dropped.
                    var strd = Regex.Split(item, @"^\s*(?:GO|go)\s*$", RegexOptions.Multiline)
                                   .Where(x => !string.IsNullOrWhiteSpace(x));
                    foreach (var lstE in strd)
                    {
                        try
                        {
                            // DoNotEnsureTransaction keeps EF from opening a transaction per
                            // batch, so every batch runs under the one begun above. A failing
                            // batch is recorded and the remaining batches still run.
                            this.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, lstE);
                        }
                        catch (Exception e)
                        {
                            exceps.Add(e);
                        }
                    }
                }

                // Any recorded failure means none of the scripts are kept: the transaction is
                // rolled back and all errors are thrown together.
                if (exceps.Any())
                {
                    try
                    {
                        tr.Rollback();
                    }
                    catch (Exception e)
                    {
                        // A rollback failure is added to the same list, so the AggregateException
                        // carries both the batch errors and the rollback error.
                        exceps.Add(e);
                    }

                    throw new AggregateException("Fehler beim anlegen der Wrapper T-SQLs", exceps);
                }

                // Reached only when every batch in every file succeeded.
                tr.Commit();
            }
        }

        /// <summary>
        /// Ids and foreign keys are prepared once, before the retry loop, so retries do not
        /// generate new ids.
        /// </summary>
        public override int SaveChanges()
        {
            ProcessPreSave();

            Exception lastException = null;

            // Each wait value is one attempt. Default schedule is 20² to 29²: 400, 441, ..., 841,
            // ten attempts totalling 6085, which the final message reports as 6085/1000 = 6
            // seconds. An empty configured sequence makes no attempt and ends in the
            // ApplicationException below.
            var deadLockTime = this.GetDependencyResolver().TryResolve<IDbProviderConfiguration>()?.DeadlockWaitTimes ??
                               Enumerable.Range(20, 10).Select((x => x * x));

            var items = deadLockTime.ToArray();
            int retval;

            foreach (var wait in items)
            {
                try
                {
                    retval = base.SaveChanges();

                    return retval;
                }
                catch (DbEntityValidationException ex)
                {
                    logger.WarnFormat("Entity Validation Exception Occupied", ex);
                    foreach (var eve in ex.EntityValidationErrors)
                    {
                        foreach (var ve in eve.ValidationErrors)
                        {
                            logger.WarnFormat("Entity: {0}, Property: {1}, Error: {2}", eve.Entry.Entity.GetType().Name, ve.PropertyName, ve.ErrorMessage);
                        }
                    }
                    throw;
                }
                catch (DbUpdateException ex)
                {
                    // A transaction-in-trigger error is logged at debug level and reported as 0
                    // affected rows instead of being thrown.
                    if (ex.IsTransactionInTriggerException())
                    {
                        logger.DebugFormat("Transaction in Trigger Error: {0}\r\n{1}", ex, ex.Message, ex.StackTrace);
                        return 0;
                    }

                    // Only deadlocks are retried; every other update error propagates right away.
                    // The wait runs after each failed attempt, the last one included.
                    if (!ex.IsDeadlockException()) throw;
                    lastException = ex;
                    ThreadHelper.Sleep(wait);
                }
            }

            // Reached only after every attempt ended in a deadlock; the last deadlock is kept as
            // the inner exception.
            if (lastException != null)
            {
                throw new Exceptions.DatabaseDeadlockException(
                    string.Format("Deadlock retry count was {0}, cumulative waittime was {1} seconds",
                        items.Length, items.Sum() / 1000),
                    lastException);
            }

            throw new ApplicationException("Unbekannter Fehler... Diese Stelle hätte nie erreicht werden dürfen.");
        }

        /// <summary>
        /// Same flow as SaveChanges: pre-save once, validation errors rethrown, trigger errors
        /// return 0, deadlocks retried over the same schedule.
        /// </summary>
        public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            ProcessPreSave();

            Exception lastException = null;

            var deadLockTime = this.GetDependencyResolver().TryResolve<IDbProviderConfiguration>()?.DeadlockWaitTimes ??
                                Enumerable.Range(20, 10).Select((x => x * x));

            var items = deadLockTime.ToArray();
            int retval;

            foreach (var wait in items)
            {
                try
                {
                    // ConfigureAwait(false) lets the rest of the loop continue without returning
                    // to the caller's synchronization context.
                    retval = await base.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                    return retval;
                }
                catch (DbEntityValidationException ex)
                {
                    logger.WarnFormat("Entity Validation Exception Occupied", ex);
                    foreach (var eve in ex.EntityValidationErrors)
                    {
                        foreach (var ve in eve.ValidationErrors)
                        {
                            logger.WarnFormat("Entity: {0}, Property: {1}, Error: {2}", eve.Entry.Entity.GetType().Name, ve.PropertyName, ve.ErrorMessage);
                        }
                    }
                    throw;
                }
                catch (DbUpdateException ex)
                {
                    if (ex.IsTransactionInTriggerException())
                    {
                        logger.DebugFormat("Transaction in Trigger Error: {0}\r\n{1}", ex, ex.Message, ex.StackTrace);
                        return 0;
                    }

                    if (!ex.IsDeadlockException()) throw;
                    lastException = ex;
                    ThreadHelper.Sleep(wait);
                }
            }

            if (lastException != null)
            {
                throw new Exceptions.DatabaseDeadlockException(
                    string.Format("Deadlock retry count was {0}, cumulative waittime was {1} seconds", items.Length,
                        items.Sum() / 1000), lastException);
            }

            throw new ApplicationException("Unbekannter Fehler... Diese Stelle hätte nie erreicht werden dürfen.");
        }

        private void ProcessPreSave()
        {
            // Detects changes first, so entities edited since the last detection are already
            // marked Added or Modified when the filters below run.
            ChangeTracker.DetectChanges();


            // Only Added entities implementing IEntity get ids; entities of other types are
            // skipped by OfType.
            ChangeTracker.Entries().Where(x => x.State == EntityState.Added).Select(x => x.Entity).OfType<IEntity>()
                .ForEach((x) => Helper.GenerateId(x, this));

            // Runs after id generation, over both Added and Modified IEntity entries, so new
            // entities are checked after their ids were set.
            ChangeTracker.Entries().Where(x => x.State == EntityState.Added || x.State == EntityState.Modified).Select(x => x.Entity).OfType<IEntity>()
                .ForEach((x) => Helper.CheckNotNullZeroFk(x));
        }

        /// <summary>
        /// Up to six attempts (levels 0 to 5). A result of 0 or less, or any exception, moves to
        /// the next level; a failure at level 5 throws NoPrimaryKeyGeneratedException.
        /// </summary>
        private int GetAndUpdatePk(string tabName, int level)
        {
            try
            {
                // From the second attempt on, rows in dbo.tpk with a null nummer are set to 1
                // before the key is fetched again.
                if (level > 0)
                {
                    Database.ExecuteSqlCommand("update [dbo].[tpk] set nummer = 1 where nummer is null");
                }

                int? res;
                // Key fetches from all threads sharing _pkLockObject are serialized; the lock
                // covers only the procedure call.
                lock (_pkLockObject)
                    res = SpGetPk(tabName);

                if (res.HasValue && res.Value > 0)
                    return res.Value;


                if (level < 5)
                    return GetAndUpdatePk(tabName, ++level);

                // This throw is inside the try, so the catch below logs it and, since level is 5,
                // throws a new NoPrimaryKeyGeneratedException.
                throw new Exceptions.NoPrimaryKeyGeneratedException("Es konnte kein PrimaryKey Generiert werden.");
            }
            catch (Exception e)
            {
                logger.Error(e.Message, e);
                if (level < 5)
                    return GetAndUpdatePk(tabName, ++level);

                throw new Exceptions.NoPrimaryKeyGeneratedException("Es konnte kein PrimaryKey Generiert werden.");
            }
        }


        /// <summary>
        /// Runs dbo.spGetAndUpdatePK on a new SqlConnection built from the context's connection
        /// string. It is therefore outside this context's connection and the DbTransaction started
        /// by BeginTransaction.
        /// </summary>
        public int SpGetPk(string cName)
        {
            var cNameParameter = new SqlParameter
            {
                ParameterName = "@cName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cName,
                Size = 255,
            };
            // A null table name is sent as DBNull.
            if (cNameParameter.Value == null)
                cNameParameter.Value = global::System.DBNull.Value;
            var kIdParameter = new SqlParameter
            {
                ParameterName = "@kId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };



            var returnedModel = new SpGetAndUpdatePkReturnModel();
            // The connection is new, so it starts closed and is opened here; the using blocks
            // dispose the command and the connection even when the call throws.
            using (var conn = new SqlConnectionFactory().CreateConnection(Database.Connection.ConnectionString))
            {
                using (var command = conn.CreateCommand())
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "[dbo].[spGetAndUpdatePK]";
                    command.Parameters.Add(cNameParameter);

                    var openedConnection = false;
                    command.Parameters.Add(kIdParameter);

                    try
                    {
                        if (conn.State != System.Data.ConnectionState.Open)
                        {
                            conn.Open();
                            openedConnection = true;
                        }

                        // The key is the first column of the first row the procedure returns. With
                        // no rows ExecuteScalar yields null and the int cast throws, which
                        // GetAndUpdatePk catches and retries.
                        var result = command.ExecuteScalar();

                        return (int)result;
                    }
                    finally
                    {
                        if (openedConnection)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs dbo.spPicklisteErstellen and returns the first value of its result set, or null
        /// when the procedure returns no rows.
        /// </summary>
        public async Task<int?> CreatePickListAsync(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
        {
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            // The ?? 0 default is replaced here, so a null argument reaches the procedure as NULL,
            // not 0; the same holds for each parameter below.
            if (!kWarenlager.HasValue)
                kWarenlagerParameter.Value = global::System.DBNull.Value;

            var kPicklisteVorlageParameter = new SqlParameter
            {
                ParameterName = "@kPicklisteVorlage",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklisteVorlage ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            if (!kPicklisteVorlage.HasValue)
                kPicklisteVorlageParameter.Value = global::System.DBNull.Value;

            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParameter.Value = global::System.DBNull.Value;

            var kSessionIDParameter = new SqlParameter
            {
                ParameterName = "@kSessionID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            if (!kSessionId.HasValue)
                kSessionIDParameter.Value = global::System.DBNull.Value;

            var nDebugParameter = new SqlParameter
            {
                ParameterName = "@nDebug",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nDebug ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            if (!nDebug.HasValue)
                nDebugParameter.Value = global::System.DBNull.Value;

            var kRollendeKommissionierungWagenParameter = new SqlParameter
            {
                ParameterName = "@kRollendeKommissionierungWagen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRollendeKommissionierungWagen ?? (int)0,
                Precision = (byte)10,
                Scale = (byte)0
            };
            if (!kRollendeKommissionierungWagen.HasValue)
                kRollendeKommissionierungWagenParameter.Value = global::System.DBNull.Value;

            // Output parameter that receives the procedure's return code through "EXEC @procResult
            // =".
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

            return await Database
                .SqlQuery<int?>("EXEC @procResult = [dbo].[spPicklisteErstellen] @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @nDebug, @kRollendeKommissionierungWagen", kWarenlagerParameter, kPicklisteVorlageParameter, kBenutzerParameter, kSessionIDParameter, nDebugParameter, kRollendeKommissionierungWagenParameter, procResultParameter)
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// _syncContext guards the check-and-set of _currentTransaction, so two concurrent callers
        /// cannot both start an outer transaction.
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            _syncContext.Acquire();
            try
            {
                if (IsInTransaction)
                {
                    if (Database.CurrentTransaction == null)
                    { // Der Richtige TransactionScope ist immer noch die Referenz diese wurde Durch den ersten Commit dereferenziert deshalb hole den richtigen aus der Referenz
                        // Reattaches the stored transaction to Database, so EF commands issued
                        // afterwards run under it again.
                        Database.UseTransaction(_currentTransaction);
                    }

                    // Nested callers get a wrapper around the outer transaction that reports to
                    // the slave hooks; only the outer QuareZoTransaction uses OnCommit, OnRollback
                    // and OnTransactionDisposed.
                    return new QuareZoAllreadyInTransactionTransaction(_currentTransaction, OnSlaveCommit, OnSlaveRollback, OnSlaveTransactionDisposed);
                }

                // Starts a real database transaction and keeps its underlying DbTransaction, so
                // later nested calls can share it.
                var transact = Database.BeginTransaction();
                _currentTransaction = new QuareZoTransaction(transact.UnderlyingTransaction, OnCommit, OnRollback, OnTransactionDisposed);
                return _currentTransaction;
            }
            catch (Exception)
            {
                // Any failure clears the stored transaction, including a failure in the nested
                // branch, so afterwards IsInTransaction is false.
                _currentTransaction = null;
                throw;
            }
            finally
            {
                _syncContext.Release();
            }
        }

        /// <summary>
        /// Empty hooks called by nested wrappers; derived contexts can override them to react to
        /// nested commit, rollback or dispose.
        /// </summary>
        protected virtual void OnSlaveTransactionDisposed()
        { }
        protected virtual void OnSlaveRollback()
        { }
        protected virtual void OnSlaveCommit()
        { }
    }
}
