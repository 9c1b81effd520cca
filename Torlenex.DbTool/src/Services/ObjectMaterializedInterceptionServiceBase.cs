namespace Torlenex.DbTool.Services
{
    using System;
    using Catel;
    using Catel.Services;

    /// <summary>
    /// Base class for services that run registered interceptors on entities as they are
    /// materialized from the database.
    /// </summary>
    public abstract class ObjectMaterializedInterceptionServiceBase : ServiceBase, IObjectMaterializedInterceptionService
    {
        /// <summary>
        /// Adds an interceptor to the service.
        /// </summary>
        /// <param name="interceptor">The interceptor to add.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="interceptor"/> is <c>null</c>.</exception>
        public abstract void AddInterceptor(IObjectMaterializedInterceptor interceptor);

        /// <summary>
        /// Implementations receive each materialized entity and pass it to their interceptors.
        /// </summary>
        public abstract void InterceptObjectMaterialized(object entity);
    }
}
