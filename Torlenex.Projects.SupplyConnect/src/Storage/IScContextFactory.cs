/*
 * Extends Entity Framework's context factory with creation by tenant name, asynchronous creation,
 * and a disposable handle for suspending recreation.
 */
namespace Torlenex.Projects.SupplyConnect.Storage
{
    using System;
    using System.Threading.Tasks;
    using Common.Logging;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    internal interface IScContextFactory : IDbContextFactory<VcDbContext>
    {
        IDisposable SuspendRecreate();

        VcDbContext Create(string tenantName);

        Task<VcDbContext> CreateAsync();
    }
}
