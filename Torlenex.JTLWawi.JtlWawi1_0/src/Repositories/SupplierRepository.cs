/*
 * Implements ISupplierRepository by mapping ILieferant100000 onto the Supplier entity with an int
 * key over the shared EntityRepositoryBase. There are no overrides, so supplier reads and writes
 * go through the inherited code.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    using System.Data.Common;
    using System.Linq.Expressions;

    using Catel;
    using Catel.Reflection;

    using JetBrains.Annotations;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.JTLWawi.Repositories.Purchase;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class SupplierRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ILieferant100000, Supplier, int>,
          ISupplierRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Passes the context to the base constructor and does nothing else.
        /// </summary>
        public SupplierRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
