/*
 * Stores license rows, the customer token, license errors and per-license locks in a database
 * through Entity Framework 6. Every member gets its LicenseDbContext from GetContext. While a
 * transaction opened by BeginnTransaction is active, that returns the shared context; otherwise it
 * returns a fresh context that the member disposes in its finally block. Errors from
 * WriteLicenseErrors are held in memory until StoreLicenses writes them as rows linked to each
 * stored license. LockLicense, InitLock and ExitLock form a lease-style lock: one row per license
 * with a timestamp and a random token, treated as stale once it is older than LicenseLockTimeout.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using AutoMapper;
    using Catel;
    using Catel.Reflection;
    using Data;
    using Exceptions;

    public class EntityFrameworkLicenseStore : BaseTransactionLicenseStore {
        /// <summary>
        /// Age in milliseconds after which a lock row counts as stale. A row with LockedAt t blocks
        /// other callers until t plus 10 s and is treated as free after that.
        /// </summary>
        private const int LicenseLockTimeout = 10000;
        private readonly AutoMapper.IMapper _mapper;
        private readonly string                     _connectionString;
        /// <summary>
        /// Error lists keyed by license id, filled by WriteLicenseErrors and read by StoreLicenses.
        /// Each id gets a HashSet, so adding an exception already in the set, by its equality, has
        /// no effect.
        /// </summary>
        private readonly IDictionary<Guid, ICollection<LicenseException>> _exceptions = new Dictionary<Guid, ICollection<LicenseException>>();
        /// <summary>
        /// _context and _transaction are non-null only between Initialize and Dispose. While they
        /// are set, GetContext hands out this shared context and the members leave disposing it to
        /// Dispose.
        /// </summary>
        private          LicenseDbContext           _context;
        private          DbContextTransaction       _transaction;

        public EntityFrameworkLicenseStore(string connectionString) {
            {
                this._connectionString = connectionString;
                // Used by StoreLicenses to overwrite an existing row from incoming data.
                // LastRevalidation and Token are ignored, so an update keeps the values already
                // stored for those two members.
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<LicenseData, LicenseDbData>()
                        .ForMember(x => x.LastRevalidation, mcfg => mcfg.Ignore())
                        .ForMember(x => x.Token, mcfg => mcfg.Ignore());
                });

                this._mapper = config.CreateMapper();
            }
        }

        /// <summary>
        /// Tells the base store that this implementation persists the token.
        /// </summary>
        public override bool StoreToken => true;

        public override TokenCredentials StoredCredentials {
            get {
                {
                    var context = this.GetContext();
                    try {
                        // SingleOrDefault expects at most one metadata row. A missing row is
                        // created and saved at once, so later reads find it.
                        var db = context.MetaData.SingleOrDefault();
                        if (db == null) {
                            db = new LicesenseMetaData();
                            context.MetaData.Add(db);
                            context.SaveChanges();
                        }

                        // A null Token column yields null credentials rather than credentials
                        // wrapping a value.
                        return !db.Token.HasValue
                            ? null
                            : new TokenCredentials(db.Token.Value);
                    }
                    finally {
                        if (this._context == null) {
                            context.Dispose();
                        }
                    }
                }
            }
            set {
                {
                    var context = this.GetContext();
                    try {
                        {
                            var db = context.MetaData.SingleOrDefault();
                            if (db == null) {
                                db = new LicesenseMetaData();
                                context.MetaData.Add(db);
                            }

                            // Changing the token, including to or from null, deletes all error
                            // rows and all license rows; setting the same token keeps them.
                            // Example: stored X and new value Y empties both tables before Token
                            // becomes Y.
                            if (db.Token != value?.Token) {
                                context.LicesenseErrors.RemoveRange(context.LicesenseErrors);
                                context.LicenseDatas.RemoveRange(context.LicenseDatas);
                            }

                            if (value == null) {
                                db.Token = null;
                            }
                            else {
                                db.Token = value.Token;
                            }

                            // LastValidation is refreshed on every set, even when the token is
                            // unchanged.
                            db.LastValidation = DateTime.UtcNow;
                        }

                        context.SaveChanges();
                    }
                    finally {
                        if (this._context == null) {
                            context.Dispose();
                        }
                    }
                }
            }
        }

        public override LicenseData[] StoredLicenses {
            get {
                {
                    LicenseDbContext context = this.GetContext();
                    try {
                        // Rows with a Deleted timestamp count as soft-deleted and are excluded.
                        // The first ToArray runs the query, and the rows are then returned typed
                        // as their LicenseData base.
                        return context.LicenseDatas
                            .Where(x => !x.Deleted.HasValue)
                            .ToArray()
                            .OfType<LicenseData>()
                            .ToArray();
                    }
                    finally {
                        if (this._context == null) {
                            context.Dispose();
                        }
                    }
                }
            }
        }

        public override IEnumerable<KeyValuePair<Guid, string>> GetLicenseErrors {
            get {
                {
                    // This is an iterator, so the context is obtained when enumeration starts. The
                    // finally block runs only when enumeration ends or the enumerator is disposed.
                    // Include loads each error's license so that LicenseId is available for every
                    // pair.
                    var ctx = this.GetContext();
                    try {
                        foreach (LicesenseError error in ctx.LicesenseErrors.Include(x => x.LicenseData)) {
                            yield return new KeyValuePair<Guid, string>(error.LicenseData.LicenseId, error.Message);
                        }
                    }
                    finally {
                        if (this._context == null) {
                            ctx.Dispose();
                        }
                    }
                }
            }
        }

        public override async Task<bool> IsLicenseLocked(Guid licenseId) {
            {
                var ctx = this.GetContext();
                try {
                    var lk = ctx.Locks.SingleOrDefault(x => x.LicenseId == licenseId);
                    if (lk == null) {
                        return false;
                    }

                    // A lock older than LicenseLockTimeout is stale; it is deleted here and the
                    // license is reported as unlocked. Example: LockedAt 11 s ago lies before now
                    // minus 10 s, so the row is removed and false is returned. LockedAt 3 s ago
                    // returns true.
                    if (lk.LockedAt < DateTime.UtcNow.AddMilliseconds(-LicenseLockTimeout)) {
                        await RemoveLock(ctx, licenseId);
                        return false;
                    }

                    return true;
                }
                finally {
                    if (this._context == null) {
                        ctx.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the lock row for licenseId inside its own transaction, and does nothing when no
        /// row exists. There is no await, so the work runs synchronously and the returned Task is
        /// already complete.
        /// </summary>
        private static async Task RemoveLock(LicenseDbContext context, Guid licenseId) {
            using (DbContextTransaction transaction = context.Database.BeginTransaction()) {
                var lk = context.Locks.SingleOrDefault(x => x.LicenseId == licenseId);
                if (lk == null) {
                    return;
                }

                context.Locks.Remove(lk);
                context.SaveChanges();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Returns the shared context when a transaction is open, and otherwise a new context that
        /// the caller must dispose. This is why every caller checks _context == null in its finally
        /// block.
        /// </summary>
        private LicenseDbContext GetContext() => this._context ?? new LicenseDbContext(this._connectionString);

        public override async Task<ILicenseLock> LockLicense(Guid licenseId) {
            {
                LockData lockData = new LockData(licenseId);
                using (var context = new LicenseDbContext(this._connectionString)) {
                    // Always uses its own context and a ReadCommitted transaction, separate from
                    // BeginnTransaction, so the lock row is committed before the token is
                    // returned.
                    using (var transaction = context.Database.BeginTransaction(IsolationLevel.ReadCommitted)) {
                        var lockObject = context.Locks.SingleOrDefault(x => x.LicenseId == licenseId);
                        if (lockObject != null) {
                            // A row written within the last 10 s means the license is held:
                            // LockCompleted stays false and nothing is written. A stale row is
                            // taken over by rewriting its token and time below.
                            if (lockObject.LockedAt >= DateTime.UtcNow.AddMilliseconds(-LicenseLockTimeout)) {
                                lockData.LockCompleted = false;
                                return new LicenseLockToken(lockData, this.InitLock, this.ExitLock);
                            }

                            context.Entry(lockObject).State = EntityState.Modified;
                            lockData.LockCompleted = true;
                        }
                        else {
                            // No row exists yet, so a new one is inserted for this license.
                            lockObject = new LicenseLock();
                            lockObject.LicenseId = licenseId;
                            context.Entry(lockObject).State = EntityState.Added;
                            lockData.LockCompleted = true;
                        }

                        // The row records this attempt's random token and timestamp. InitLock
                        // later compares the stored token with its own to tell whether the row
                        // still belongs to this attempt.
                        lockObject.LockToken = lockData.LockToken;
                        lockObject.LockedAt = lockData.LockTime;
                        context.SaveChanges();
                        transaction.Commit();
                    }
                }

                return new LicenseLockToken(lockData, this.InitLock, this.ExitLock);
            }
        }

        /// <summary>
        /// Dispose action of LicenseLockToken. It deletes the license's lock row using a fresh
        /// context and blocks until RemoveLock has finished.
        /// </summary>
        private void ExitLock(IDisposableToken<LockData> obj) {
            using (var context = new LicenseDbContext(this._connectionString)) {
                RemoveLock(context, obj.Instance.LicenseId).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Initialize action of LicenseLockToken. If the row is gone or holds another token, it
        /// marks the lock as not completed; a matching token leaves LockCompleted as LockLicense
        /// set it.
        /// </summary>
        private void InitLock(IDisposableToken<LockData> obj) {
            using (var context = new LicenseDbContext(this._connectionString)) {
                var dataToken = context.Locks.SingleOrDefault(x => x.LicenseId == obj.Instance.LicenseId)?.LockToken;
                if (dataToken != obj.Instance.LockToken) {
                    obj.Instance.LockCompleted = false;
                }
            }
        }

        public override async Task<Guid?> GetCurrentTokenAsync(LicenseData license, CancellationToken cancellationToken = default) {
            {
                if (license == null) {
                    throw new ArgumentNullException(nameof(license));
                }

                var ctx = this.GetContext();
                var licenseId = license.LicenseId;
                try {
                    // The license is looked up again by id so the token comes from the database,
                    // not from the passed object. Reload refreshes an entity that the shared
                    // transaction context may already be tracking with older values.
                    license = await ctx.LicenseDatas.SingleOrDefaultAsync(x => x.LicenseId == licenseId, cancellationToken).ConfigureAwait(false);
                    if (license == null) {
                        return null;
                    }

                    await ctx.Entry(license).ReloadAsync(cancellationToken).ConfigureAwait(false);
                    return license.Token;
                }
                catch (Exception) {
                    // ignored
                }
                finally {
                    if (this._context == null) {
                        ctx.Dispose();
                    }
                }
            }

            // Reached only after an exception was caught, so null here stands for a failure as
            // well as for an unknown license.
            return null;
        }

        public override async Task<bool> SetCurrentTokenAsync(LicenseData license, Guid? token, CancellationToken cancellationToken = default) {
            {
                if (license == null) {
                    throw new ArgumentNullException(nameof(license));
                }

                var ctx = this.GetContext();
                var licenseId = license.LicenseId;
                try {
                    license = await ctx.LicenseDatas.SingleOrDefaultAsync(x => x.LicenseId == licenseId, cancellationToken).ConfigureAwait(false);
                    if (license == null) {
                        return false;
                    }

                    await ctx.Entry(license).ReloadAsync(cancellationToken).ConfigureAwait(false);

                    license.Token = token;
                    // Returns true only when SaveChanges reports at least one written row; a
                    // result of 0 yields false.
                    return await ctx.SaveChangesAsync(cancellationToken).ConfigureAwait(false) != 0;
                }
                catch (Exception) {
                    // ignored
                }
                finally {
                    if (this._context == null) {
                        ctx.Dispose();
                    }
                }
            }

            // Reached only after an exception was caught above.
            return false;
        }

        public override void StoreLicenses(params LicenseData[] licenses) {
            {
                // Each incoming license is copied into a new LicenseDbData by its mapping
                // constructor, which also copies Token and LastRevalidation.
                var data = licenses.Select(x => new LicenseDbData(x)).ToArray();
                var context = this.GetContext();
                try {
                    {
                        var db = context.MetaData.SingleOrDefault();
                        if (db == null) {
                            db = new LicesenseMetaData();
                            context.MetaData.Add(db);
                            context.SaveChanges();
                        }

                        // Customer tokens of the incoming licenses; a license without a customer
                        // contributes Guid.Empty.
                        var hashMailData = licenses.Select(x => x.License?.Customer?.CustomerToken ?? Guid.Empty).ToArray();

                        // Marking the metadata row as modified forces it to be written, stamping
                        // this call's time and the library version.
                        context.Entry(db).State = EntityState.Modified;
                        db.LastValidation        = DateTime.UtcNow;
                        db.Version               = typeof(License).Assembly.InformationalVersion();

                        var dati = context.LicenseDatas.ToArray();
                        foreach (var dat in dati) {
                            // Stored rows whose id is missing from the incoming set are
                            // soft-deleted by stamping Deleted. Example: stored A and B with
                            // incoming B and C means A gets Deleted, B is updated and C is added
                            // below.
                            if (data.All(x => x.LicenseId != dat.LicenseId)) {
                                dat.Deleted = DateTime.UtcNow;
                            }

                            // Rows whose customer token matches none of the incoming tokens are
                            // removed outright instead of being soft-deleted.
                            if (!hashMailData.Any(x => x == dat.License?.Customer?.CustomerToken)) {
                                context.LicenseDatas.Remove(dat);
                            }
                        }

                        // Saves the removals and soft-deletes before the incoming rows are merged
                        // in the second block.
                        context.SaveChanges();
                    }

                    {
                        foreach (var dat in data) {
                            var exceptions = this._exceptions.Where(x => x.Key == dat.LicenseId);

                            // An existing row is reloaded and then overwritten from the incoming
                            // copy through _mapper, after Deleted is cleared on that copy. An
                            // unknown id inserts the incoming copy as a new row.
                            var con = context.LicenseDatas.SingleOrDefault(x => x.LicenseId == dat.LicenseId);
                            if (con != null) {
                                context.Entry(con).Reload();
                                dat.Deleted = null;
                                this._mapper.Map(dat, con);
                            }
                            else {
                                con = dat;
                                context.LicenseDatas.Add(con);
                            }

                            // Each held error becomes a new error row linked to the stored row, so
                            // a later StoreLicenses call with the same held errors adds them
                            // again.
                            foreach (var exception in exceptions.SelectMany(x => x.Value)) {
                                context.LicesenseErrors.Add(new LicesenseError() {LicenseData = con, Message = exception.Message});
                            }
                        }

                        context.SaveChanges();
                    }
                }
                catch (Exception) {
                    // ignored
                }
                finally {
                    if (this._context == null) {
                        context.Dispose();
                    }
                }
            }
        }

        public override void WriteLicenseErrors(LicenseData license, LicenseException exception) {
            Argument.IsNotNull(() => license);
            Argument.IsNotNull(() => exception);
            // Only records the error in memory; it reaches the database with the next
            // StoreLicenses call.
            if (this._exceptions.All(x => x.Key != license.LicenseId)) {
                this._exceptions.Add(license.LicenseId, new HashSet<LicenseException>());
            }

            this._exceptions[license.LicenseId].Add(exception);
        }

        /// <summary>
        /// Opens a unit of work. Initialize is the token's initialize action and creates the shared
        /// context with a RepeatableRead transaction. Dispose is its dispose action and commits and
        /// releases them. Members called in between reuse that context.
        /// </summary>
        public override DisposableToken<ITransactionLicenseStore> BeginnTransaction() => new DisposableToken<ITransactionLicenseStore>(this, this.Initialize, this.Dispose);

        private void Dispose(IDisposableToken<ITransactionLicenseStore> disposableToken) {
            // Commits without a rollback path, then disposes both objects and clears the fields,
            // so later calls go back to per-call contexts.
            this._transaction?.Commit();
            this._transaction?.Dispose();
            this._transaction = null;
            this._context?.Dispose();
            this._context = null;
        }

        private void Initialize(IDisposableToken<ITransactionLicenseStore> disposableToken) {
            this._context = new LicenseDbContext(this._connectionString);
            this._transaction = this._context.Database.BeginTransaction(IsolationLevel.RepeatableRead);
        }


        /// <summary>
        /// Lock handle returned by LockLicense. It exposes the LockData fields and carries InitLock
        /// and ExitLock as its initialize and dispose actions.
        /// </summary>
        private class LicenseLockToken : DisposableToken<LockData>, ILicenseLock {
            public LicenseLockToken(LockData instance, Action<IDisposableToken<LockData>> initialize, Action<IDisposableToken<LockData>> dispose, object tag = null) : base(instance, initialize, dispose, tag) { }

            public Guid LicenseId => this.Instance.LicenseId;

            public bool LockCompleted => this.Instance.LockCompleted;
        }

        /// <summary>
        /// State of one lock attempt. Each attempt gets its own random LockToken and UtcNow
        /// timestamp, which LockLicense writes to the row.
        /// </summary>
        private class LockData {
            public LockData(Guid licenseId) {
                this.LicenseId     = licenseId;
                this.LockToken     = Guid.NewGuid();
                this.LockTime      = DateTime.UtcNow;
                this.LockCompleted = false;
            }

            public Guid LicenseId { get; }
            public Guid LockToken { get; }

            public DateTime LockTime      { get; }
            public bool     LockCompleted { get; internal set; }
        }
    }
}
