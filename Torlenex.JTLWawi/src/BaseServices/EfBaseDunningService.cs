/*
 * An internal abstract base that declares IDunningService on top of the Entity Framework base
 * service. It adds no members of its own, only the four constructors that forward to the matching
 * base overloads.
 */
using System;
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
    internal abstract class EfBaseDunningService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IDunningService
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        #region constructors

        protected EfBaseDunningService(TContext oldctx) : base(oldctx) { }

        protected EfBaseDunningService(IDbConnection databaseConnection) : base(databaseConnection) { }

        protected EfBaseDunningService(String connString) : base(connString) { }

        protected EfBaseDunningService(TContext context, IDbConnection databaseConnection, String connString) : base(context, databaseConnection, connString) { }
        #endregion
    }
}
