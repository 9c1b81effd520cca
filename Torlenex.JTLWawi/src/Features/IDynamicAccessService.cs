using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// An interface for Services (and interactions) which may be in version 2.0
    /// </summary>
    public interface IDynamicAccessService : IBaseService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Returns a list of dynamic objects using a sql query
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        IEnumerable<object> DynamicFromSql(string sqlQuery, params DbParameter[] parameters);

        /// <summary>
        /// Returns a list of dynamic objects using a sql query
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        Task<IEnumerable<object>> DynamicFromSqlAsync(string sqlQuery,CancellationToken cancellationToken, params DbParameter[] parameters);

        /// <summary>
        /// returns the object context of this DBContext
        /// </summary>
        /// <returns></returns>
        ObjectContext GetObjectContext();
    }
}
