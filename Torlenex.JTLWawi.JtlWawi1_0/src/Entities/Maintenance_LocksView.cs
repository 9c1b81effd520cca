/*
 * Maps one row describing a database lock: session id, database, locked object and resource, lock
 * type, the SQL text, and login, host and client names with transaction details.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_LocksView : EfBaseEntity 
    {
        public int Spid { get; set; }
        public string DatabaseName { get; set; }
        public string LockedObjectName { get; set; }
        /// <summary>
        /// LockedObjectId is nullable, so a lock may carry no object id.
        /// </summary>
        public int? LockedObjectId { get; set; }
        public string LockedResource { get; set; }
        public string LockType { get; set; }
        public string SqlStatementText { get; set; }
        public string LoginName { get; set; }
        public string HostName { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// A nullable bool, so null here is distinct from false.
        /// </summary>
        public bool? IsUserTransaction { get; set; }
        public string TransactionName { get; set; }

        public Maintenance_LocksView()
        {
        }
    }
}
