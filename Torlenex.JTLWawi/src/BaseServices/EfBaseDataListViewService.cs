/*
 * Gives data list view services an abstract Entity Framework base whose constructors forward to
 * the base class. CreateView and ExistDataSet throw NotImplementedException unless overridden.
 * GetCompatibilityDataSetNames yields an empty sequence by default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract class EfBaseDataListViewService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IDataListViewService
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        #region constructors

        protected EfBaseDataListViewService(TContext context, IDbConnection databaseConnection, String connString) : base(context, databaseConnection, connString) { }

        protected EfBaseDataListViewService(TContext oldctx) : base(oldctx) { }

        protected EfBaseDataListViewService(IDbConnection databaseConnection) : base(databaseConnection) { }

        protected EfBaseDataListViewService(String connString) : base(connString) { }
        #endregion

        #region methods
        /// <summary>
        /// Both data set members throw when called, not lazily.
        /// </summary>
        public virtual ICollectionView CreateView(string dataSetName)
        {
            throw new NotImplementedException();
        }

        public virtual bool ExistDataSet(string dataSetName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Because this is an iterator, the default returns an empty, non-null sequence and throws
        /// nothing. A caller can enumerate it without a null check.
        /// </summary>
        public virtual IEnumerable<string> GetCompatibilityDataSetNames()
        {
            yield break;
        }

        #endregion
    }
}
