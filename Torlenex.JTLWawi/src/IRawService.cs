#region Imports

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Interfaces the direct acces methods of the service.
    /// </summary>
    [Obsolete("Depreacated wird nicht mehr unterstüzt, wenn Raw dann richtig Raw. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public interface IRawService : IBaseService
    {
        /// <summary>
        /// Gets the current <see cref="DataContext"/>.
        /// </summary>
        DataContext DataContext { get; }

        /// <summary>
        /// Gets the table for the given type.
        /// </summary>
        ITable this[Type tp] { get; }

        /// <summary>
        /// Gets the table for the given type.
        /// </summary>
        ITable GetTable(Type tp);

        /// <summary>
        /// Returns a <see cref="Table{TEntity}"/>.
        /// </summary>
        Table<T> GetTable<T>()
            where T : class;

        /// <summary>
        /// Submits the pending changes to the database.
        /// </summary>
        void SubmitChanges();
    }
}
