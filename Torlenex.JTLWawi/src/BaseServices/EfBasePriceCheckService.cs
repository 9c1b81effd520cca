/*
 * Declares the internal abstract base for Entity Framework price-check services. It adds no
 * members of its own, so its behavior comes from EntityFrameworkBaseService together with whatever
 * derived types supply to satisfy IPriceCheckService.
 */
using System;
using System.Data;
using System.Data.Entity;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    ///     For details about the features in this service see <see cref="IPriceCheckService"/>.
    /// </summary>
    /// <seealso cref="IPriceCheckService"/>
    /// <seealso cref="IEntityFrameworkBaseService"/>
    /// <seealso cref="EntityFrameworkBaseService{TContext,TService}"/>
    /// <seealso cref="Torlenex.JTLWawi.BaseServices.EntityFrameworkBaseService{TContext,TService}" />
    /// <seealso cref="IPriceCheckService" />
    internal abstract class EfBasePriceCheckService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IPriceCheckService, IBaseService, ISupportFeatures<IBaseService>, IDisposable
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// Like the other three constructors, this one passes its argument straight to the matching
        /// base constructor without further work.
        /// </summary>
        protected EfBasePriceCheckService(TContext oldctx) : base(oldctx)
        {
        }

        protected EfBasePriceCheckService(IDbConnection databaseConnection) : base(databaseConnection)
        {
        }

        protected EfBasePriceCheckService(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Supplies context, connection and connection string at once, leaving the base to decide
        /// how they combine.
        /// </summary>
        protected EfBasePriceCheckService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
        {
        }
    }

}
