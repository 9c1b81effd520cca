/*
 * A contract for handlers that receive an entity through InterceptObjectMaterialized.
 */
namespace Torlenex.DbTool.Services
{
    public interface IObjectMaterializedInterceptor
    {
        void InterceptObjectMaterialized(object entity);
    }
}
