using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Catel;
using Catel.Data;

namespace Torlenex.JTLWawi.Services
{

  /// <summary>
  /// Creates BaseDbContext-derived contexts by passing a SqlConnectionStringBuilder instead of a
  /// plain string, so the context constructor receives the parsed connection data. Other context
  /// types go to the Catel default.
  /// </summary>
  internal class QuareZoContextFactory : ContextFactory
  {
    /// <summary>
    /// Creates a new instance of given <see cref="Type"/> of context, using either a reference to an ObjectContext, an existing
    /// name / connection string, or by using a compiled model.
    /// </summary>
    /// <param name="contextType">Type of the context that must be instantiated. This type must derived from BaseDbContext.</param>
    /// <param name="databaseNameOrConnectionStringName">Database name, full connection string or name of the connection string in the
    /// app.config file.</param>
    /// <param name="label">The label of the context.</param>
    /// <param name="model">DbCompiledModel to use when creating this DbContext.</param>
    /// <param name="context">Context to create the context from the existing <see cref="ObjectContext"/>.</param>
    /// <returns>Instance of given <see cref="Type"/> of context.</returns>
    public override object CreateContext(Type contextType, string databaseNameOrConnectionStringName, string label, DbCompiledModel model, ObjectContext context)
    {
      if (typeof(BaseDbContext).IsAssignableFrom(contextType))
      {
        object returnValue = null;
        if (model != null)
        {
          // An empty name falls back to the empty-string constructor, because the builder would
          // otherwise have nothing to parse. The contextType must supply a matching constructor or
          // Activator throws.
          if (!string.IsNullOrEmpty(databaseNameOrConnectionStringName))
            returnValue = Activator.CreateInstance(contextType, new SqlConnectionStringBuilder(databaseNameOrConnectionStringName), model);
          else
            returnValue = Activator.CreateInstance(contextType, "", model);
        }
        else if (context != null)
        {
          // The true argument is passed to the constructor that wraps the existing ObjectContext.
          returnValue = Activator.CreateInstance(contextType, context, true);
        }
        else
        {
          if (string.IsNullOrEmpty(databaseNameOrConnectionStringName))
          {
            // Wrapped in an object array so the empty string is passed as a single constructor
            // argument.
            returnValue = Activator.CreateInstance(contextType, new object[] { "" });
          }
          else
          {
            returnValue = Activator.CreateInstance(contextType, new SqlConnectionStringBuilder(databaseNameOrConnectionStringName));
          }
        }
        return returnValue;
      }
      else
      {
        return base.CreateContext(contextType, databaseNameOrConnectionStringName, label, model, context);
      }
    }
  }
}
