/*
 * A Catel service contract for adding interceptors and passing a materialized entity to them.
 */
using Catel.Services;

namespace Torlenex.DbTool.Services
{
    public interface IObjectMaterializedInterceptionService : IService
    {
        void AddInterceptor(IObjectMaterializedInterceptor interceptor);

        void InterceptObjectMaterialized(object entity);
    }
}
