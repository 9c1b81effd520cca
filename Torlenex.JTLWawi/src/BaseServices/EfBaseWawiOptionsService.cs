/*
 * An abstract Entity Framework base for the options service, tied to a DbContext type TContext;
 * each constructor passes its arguments unchanged to the matching base constructor.
 */
using System.Data;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseWawiOptionsService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IWawiOptionsService where TContext : System.Data.Entity.DbContext where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// This overload takes context, connection and connection string together, while the three
        /// below each take just one of them.
        /// </summary>
        protected EfBaseWawiOptionsService(TContext context, IDbConnection databaseConnection, string connString)
            : base(context, databaseConnection, connString)
        { }

        protected EfBaseWawiOptionsService(TContext oldctx) : base(oldctx)
        { }
        protected EfBaseWawiOptionsService(IDbConnection databaseConnection) : base(databaseConnection)
        { }
        protected EfBaseWawiOptionsService(string connString) : base(connString)
        { }
    }
}
