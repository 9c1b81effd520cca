namespace Torlenex.DbTool.Services
{
    using System;
    using System.Collections.Generic;
    using Catel;

    /// <summary>
    /// Service which can intercept properties.
    /// </summary>
    public class ObjectMaterializedInterceptionServiceImpl : ObjectMaterializedInterceptionServiceBase
    {
        /// <summary>
        /// Interceptors run in the order they were added. Adding the same one twice makes it run
        /// twice.
        /// </summary>
        private readonly IList<IObjectMaterializedInterceptor> _interceptors = new List<IObjectMaterializedInterceptor>();

        /// <summary>
        /// Adds an interceptor to the service.
        /// </summary>
        /// <param name="interceptor">The interceptor to add.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="interceptor"/> is <c>null</c>.</exception>
        public override void AddInterceptor(IObjectMaterializedInterceptor interceptor)
        {
            if (interceptor == null) throw new ArgumentNullException(nameof(interceptor));

            _interceptors.Add(interceptor);
        }

        /// <summary>
        /// Called when an object is materialized from the database.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override void InterceptObjectMaterialized(object entity)
        {
            // Null entities are skipped silently. Any exception thrown by an interceptor stops the
            // rest and propagates to the caller.
            if (entity == null) return;

            foreach (var interceptor in _interceptors)
                interceptor.InterceptObjectMaterialized(entity);
        }
    }
}
