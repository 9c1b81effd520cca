/*
 * Builds a new JtlWawiDbContext from a connection, a connection string, another context, or the
 * parameterless constructor. Only the connection string is carried over, so the new context uses
 * its own connection and does not join the source's open connection or transaction.
 */
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.BaseServices;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    internal class JtlWawiDbContextFactory :
        IDatabaseContextFactory<JtlWawiDbContext>,
        IDbContextFactory<JtlWawiDbContext>
    {
        public JtlWawiDbContext Create(IDbConnection connection)
        {
            return new JtlWawiDbContext(connection.ConnectionString);
        }

        public JtlWawiDbContext Create(string connectionString)
        {
            return new JtlWawiDbContext(connectionString);
        }

        public JtlWawiDbContext Create(DbContext context)
        {
            return new JtlWawiDbContext(context.Database.Connection.ConnectionString);
        }

        public JtlWawiDbContext Create()
        {
            return new JtlWawiDbContext();
        }
    }
}
