/*
 * LINQ to SQL DataContext for the database named eazybusiness, mapped through attributes and
 * marked obsolete. It exposes the tMandant and tversion tables. Every constructor passes its
 * arguments to DataContext and then calls the OnCreated hook.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Torlenex.JTLWawi.Database
{
    [Obsolete]
    [Database(Name = @"eazybusiness")]
    public partial class JtlWawiDatabaseDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One static AttributeMappingSource is shared by every instance built without an explicit
        /// mapping source, so the attribute mapping is read once.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        #region Erweiterungspunkte

        /// <summary>
        /// A partial method with no implementing part is removed by the compiler along with its
        /// calls.
        /// </summary>
        partial void OnCreated();

        #endregion

        #region Konstruktoren

        public JtlWawiDatabaseDataContext() : base("", mappingSource)
        {
            OnCreated();
        }

        public JtlWawiDatabaseDataContext(string connection) : base(connection, mappingSource)
        {
            OnCreated();
        }

        public JtlWawiDatabaseDataContext(IDbConnection connection) : base(connection, mappingSource)
        {
            OnCreated();
        }

        public JtlWawiDatabaseDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
            OnCreated();
        }

        public JtlWawiDatabaseDataContext(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
            OnCreated();
        }

        #endregion

        /// <summary>
        /// GetTable returns the mapped table, and queries against it run only when enumerated.
        /// </summary>
        public Table<tMandant> tMandant
        {
            get
            {
                return GetTable<tMandant>();
            }
        }

        public Table<tversion> tversion
        {
            get
            {
                return GetTable<tversion>();
            }
        }
    }
}
#pragma warning restore 1591
