// Small working replacement for Catel.Extensions.EntityFramework6, written from the callers: the
// ObjectContext beneath a DbContext.
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Catel.Data
{
    public static class DbContextExtensions
    {
        public static ObjectContext GetObjectContext(this DbContext dbContext)
        {
            Argument.IsNotNull("dbContext", dbContext);

            return ((IObjectContextAdapter)dbContext).ObjectContext;
        }
    }
}
