using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Base class of all database service implementations.
    /// </summary>
    public abstract class BaseDbService : Disposable, IBaseService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Gets a value indicating wether this instance is disposed.
        /// </summary>
        public bool IsDisposed
        {
            get;
            private set;
        }

        /// <summary>
        /// Turns Strict off until the returned token is disposed, which turns it back on; nested
        /// tokens do not restore the earlier state.
        /// </summary>
        public IDisposable SuspendStrict()
        {
            return new DisposableToken<BaseDbService>(this, x =>
            {
                x.Instance.Strict = false;
            }, token =>
            {
                token.Instance.Strict = true;
            });
        }

        /// <summary>
        /// Sets IsDisposed only after the base disposal has run.
        /// </summary>
        protected override void DisposeManaged()
        {
            base.DisposeManaged();
            IsDisposed = true;
        }

        public virtual CompatibilityWarning CompatibilityWarning { get; protected set; }

        /// <summary>
        /// Unsupported by default; providers that queue work override it.
        /// </summary>
        public virtual void AddQueue(string name, int wert, NQueueAction action, int option1 = 0, int option2 = 0, int shop = 0, int platform = 0)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gibt den Connectionstring des aktiven Mandanten zurück
        /// </summary>
        public virtual string GetConnectionString()
        {
            throw new NotSupportedException();
        }
        public virtual int SaveChanges()
        {
            throw new NotSupportedException();
        }

        public virtual Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public virtual int GetSystemLanguage()
        {
            // Looks up the language with ISO code "zzz" and falls back to the default language
            // when it is missing.
            return TryGetLanguageId("zzz", out int systemLanguage) ? systemLanguage : GetDefaultLanguage();
        }
        /// <summary>
        /// Befehlsobjekt mit der Wawiweiten Standardconnection. Das muss nicht unbedingt die Connection des Providers sein
        /// </summary>
        public virtual IDbCommand GetDbCommand()
        {
            throw new NotSupportedException();
        }
        
        public virtual Task<IDbCommand> GetDbCommandAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Initialisiert ein neues Objekt des Typs T
        /// </summary>
        public abstract T CreateInstance<T>() where T : ICreateableEntity;

        /// <summary>
        /// Parameters are ignored here; subclasses override to use them.
        /// </summary>
        public virtual T CreateInstance<T>(params object[] parameter) where T : ICreateableEntity
        {
            return CreateInstance<T>();
        }

        /// <summary>
        /// Liest den nächsten Primärschlüssel aus der Datenbank. Je nach Tabellengröße kann das durchaus einen kurzen Augenblick dauern.
        /// </summary>
        public abstract int GetAndUpdatePK(string tableName);

        /// <summary>
        /// Routes to the Type overload using the entity type.
        /// </summary>
        public virtual int GetAndUpdatePk<T>()
        {
            return GetAndUpdatePK(typeof(T));
        }

        public abstract int GetAndUpdatePK(Type type);

        public abstract TService CreateService<TService>() where TService : IBaseService;

        /// <summary>
        /// Returns this service cast to the feature interface, or null when it is not implemented.
        /// </summary>
        public virtual TFeature GetFeatureSet<TFeature>() where TFeature : class, ISupportFeatures<IBaseService>
        {
            // Only interfaces are accepted; a class type argument throws.
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            if (this is TFeature matching)
                return matching;
            return null;
        }

        /// <summary>
        /// Checks the runtime type, so subclass features count.
        /// </summary>
        public virtual bool SupportsFeature<TFeature>() where TFeature : class, ISupportFeatures<IBaseService>
        {
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            return typeof(TFeature).IsAssignableFrom(GetType());
        }

        public abstract int GetDefaultLanguage();

        public abstract bool TryGetLanguageId(string iso, out int id);

        public abstract DbTransaction BeginTransaction();

        public abstract DbTransaction BeginTransaction(IsolationLevel isolationLevel);

        public abstract IEnumerable<ISpracheUsed> ActivatedSprachen { get; }


        public abstract string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false);

        public abstract Task<string> GetNumberAsync(string numberCicle, int companyId = 0, bool noUpdate = false, CancellationToken cancellationToken = new CancellationToken());

        /// <summary>
        /// Gets the version of the JTL-Wawi backend you are running.
        /// </summary>
        public abstract XSemVersion Version { get; }

        /// <summary>
        /// Gets indicator whether validations are enabled or skipped.
        /// </summary>
        protected bool Strict { get; private set; } = true;
    }
}
