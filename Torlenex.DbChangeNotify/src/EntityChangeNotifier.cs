// Watches the rows an EF6 query selects through a SQL Server query notification (Service Broker)
// and raises Changed with the query's new results each time the database reports a change.
namespace Torlenex.DbChangeNotify
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Carries a freshly queried result list to Changed handlers. ContinueListening starts false,
    /// so the notifier stops after this change unless a handler sets it to true.
    /// </summary>
    public class EntityChangeEventArgs<TEntity> : EventArgs
    {
        public EntityChangeEventArgs(IEnumerable<TEntity> results)
        {
            Results = results;
        }

        public IEnumerable<TEntity> Results { get; }

        /// <summary>Whether the notifier registers for the next change after this one.</summary>
        public bool ContinueListening { get; set; }
    }

    /// <summary>
    /// Reports a notification that was not a data change, together with the SQL text that had been
    /// registered.
    /// </summary>
    public class NotifierErrorEventArgs : EventArgs
    {
        public NotifierErrorEventArgs(string sql, SqlNotificationEventArgs reason)
        {
            Sql = sql;
            Reason = reason;
        }

        public string Sql { get; }

        public SqlNotificationEventArgs Reason { get; }
    }

    /// <summary>
    /// Starting with start true calls SqlDependency.Start and registers once; each Change
    /// notification re-runs the query, raises Changed and registers again only if a handler asked
    /// for it; Dispose stops the listener.
    /// </summary>
    public class EntityChangeNotifier<TEntity, TDbContext> : IDisposable
        where TEntity : class
        where TDbContext : DbContext
    {
        private readonly TDbContext _context;
        private readonly Expression<Func<TEntity, bool>> _query;
        private readonly string _connectionString;
        private bool _disposed;

        /// <summary>Watches all rows of the entity set and starts listening at once.</summary>
        public EntityChangeNotifier(TDbContext context)
            : this(context, x => true, true)
        {
        }

        public EntityChangeNotifier(TDbContext context, Expression<Func<TEntity, bool>> query, bool start)
        {
            _context = context;
            _query = query;
            // Read once so that Start, Stop and every registration connection use the same string,
            // which SqlDependency needs to pair Start with Stop.
            _connectionString = context.Database.Connection.ConnectionString;

            if (start)
            {
                SqlDependency.Start(_connectionString);
                RegisterNotification();
            }
        }

        public event EventHandler<EntityChangeEventArgs<TEntity>> Changed;

        public event EventHandler<NotifierErrorEventArgs> Error;

        /// <summary>
        /// AsNoTracking keeps the context from handing back already tracked instances with their
        /// old values when the query is re-run after a change.
        /// </summary>
        private IQueryable<TEntity> Query => _context.Set<TEntity>().AsNoTracking().Where(_query);

        private void RegisterNotification()
        {
            // A query notification needs the query's own text and parameters, run once with a
            // SqlDependency attached.
            var objectQuery = (System.Data.Entity.Core.Objects.ObjectQuery<TEntity>)((System.Data.Entity.Infrastructure.IObjectContextAdapter)_context)
                .ObjectContext.CreateObjectSet<TEntity>().Where(_query);
            var sql = objectQuery.ToTraceString();

            using (var connection = new SqlConnection(_connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                foreach (var parameter in objectQuery.Parameters)
                {
                    // A null value has to be sent as DBNull.Value; ADO.NET treats a parameter with
                    // a null value as not supplied.
                    command.Parameters.AddWithValue(parameter.Name, parameter.Value ?? DBNull.Value);
                }

                var dependency = new SqlDependency(command);
                // The handler captures the SQL text so that Error can report exactly which query
                // was affected.
                dependency.OnChange += (sender, e) => OnDependencyChange(sql, e);

                connection.Open();
                // Executing the command is what subscribes it on the server; the rows are
                // discarded, because Changed re-reads them through Query.
                using (command.ExecuteReader())
                {
                }
            }
        }

        private void OnDependencyChange(string sql, SqlNotificationEventArgs e)
        {
            // A notification can still arrive after Dispose; it is ignored.
            if (_disposed)
            {
                return;
            }

            // Anything but a Change, such as a failed subscription, goes to Error and ends
            // listening, since no new registration is made.
            if (e.Type != SqlNotificationType.Change || e.Info == SqlNotificationInfo.Invalid)
            {
                Error?.Invoke(this, new NotifierErrorEventArgs(sql, e));
                return;
            }

            var args = new EntityChangeEventArgs<TEntity>(Query.ToList());
            Changed?.Invoke(this, args);

            if (args.ContinueListening && !_disposed)
            {
                // A SqlDependency fires only once, so each further change needs a new
                // registration.
                RegisterNotification();
            }
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            SqlDependency.Stop(_connectionString);
        }
    }
}
