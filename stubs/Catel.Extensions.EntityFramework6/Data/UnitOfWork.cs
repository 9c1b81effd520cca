// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: a unit of
// work over one DbContext that hands out the typed repositories registered in the ServiceLocator.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using Catel.IoC;

namespace Catel.Data
{
    public class UnitOfWork<TDbContext> : IDisposable
        where TDbContext : DbContext
    {
        private readonly bool _ownsContext;
        private readonly List<IDisposable> _repositories = new List<IDisposable>();

        /// <summary>
        /// Without a context a new one is created (by the registered <see cref="IContextFactory"/> or the
        /// default factory); the unit of work then owns and disposes it.
        /// </summary>
        public UnitOfWork(TDbContext dbContext = null, string tag = null)
        {
            if (dbContext == null)
            {
                var factory = ServiceLocator.Default.IsTypeRegistered(typeof(IContextFactory))
                    ? (IContextFactory)ServiceLocator.Default.ResolveType(typeof(IContextFactory))
                    : new ContextFactory();
                dbContext = (TDbContext)factory.CreateContext(typeof(TDbContext), tag, null, null, null);
                _ownsContext = true;
            }

            DbContext = dbContext;
        }

        public TDbContext DbContext { get; }

        /// <summary>
        /// Creates the repository registered for <typeparamref name="TEntityRepository"/>, bound to this unit's context.
        /// </summary>
        public virtual TEntityRepository GetRepository<TEntityRepository>(object tag = null)
            where TEntityRepository : class
        {
            var registration = ServiceLocator.Default.GetRegistrationInfo(typeof(TEntityRepository), tag);
            if (registration?.ImplementingType == null)
            {
                throw new NotSupportedException($"No repository is registered for '{typeof(TEntityRepository).FullName}'.");
            }

            var repository = (TEntityRepository)Activator.CreateInstance(registration.ImplementingType, DbContext);
            if (repository is IDisposable disposable)
            {
                _repositories.Add(disposable);
            }

            return repository;
        }

        public virtual int SaveChanges() => DbContext.SaveChanges();

        public virtual Task<int> SaveChangesAsync() => DbContext.SaveChangesAsync();

        public void Dispose()
        {
            foreach (var repository in _repositories)
            {
                repository.Dispose();
            }

            _repositories.Clear();

            if (_ownsContext)
            {
                DbContext.Dispose();
            }
        }
    }
}
