// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: creates database contexts by type.
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Catel.Data
{
    /// <summary>
    /// Creates instances of context types (DbContext or ObjectContext derived).
    /// </summary>
    public interface IContextFactory
    {
        object CreateContext(Type contextType, string databaseNameOrConnectionStringName, string label, DbCompiledModel model, ObjectContext context);
    }

    /// <summary>
    /// Default factory: passes the compiled model, the existing ObjectContext or the name /
    /// connection string on to the matching constructor of the context type.
    /// </summary>
    public class ContextFactory : IContextFactory
    {
        public virtual object CreateContext(Type contextType, string databaseNameOrConnectionStringName, string label, DbCompiledModel model, ObjectContext context)
        {
            Argument.IsNotNull("contextType", contextType);

            if (model != null)
            {
                return Activator.CreateInstance(contextType, databaseNameOrConnectionStringName ?? string.Empty, model);
            }

            if (context != null)
            {
                return Activator.CreateInstance(contextType, context, true);
            }

            return string.IsNullOrEmpty(databaseNameOrConnectionStringName)
                ? Activator.CreateInstance(contextType)
                : Activator.CreateInstance(contextType, databaseNameOrConnectionStringName);
        }
    }
}
