/*
 * Abstract base for materialization interceptors; subclasses implement
 * InterceptObjectMaterialized.
 */
namespace Torlenex.DbTool.Services
{
    using Catel;
    using Catel.Services;

    public abstract class ObjectMaterializedInterceptorBase : IObjectMaterializedInterceptor
    {
        public abstract void InterceptObjectMaterialized(object entity);
    }
}
