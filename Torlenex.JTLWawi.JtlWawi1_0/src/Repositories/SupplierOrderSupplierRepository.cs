/*
 * Serves ISupplierOrderSupplierCacheRepository by mapping ILieferantenBestellungsLieferant onto
 * the SupplierOrderSupplier entity with an int key. All behaviour comes from the shared
 * EntityRepositoryBase; this class adds only the constructor.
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
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.JTLWawi.Repositories.Purchase;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class SupplierOrderSupplierRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ILieferantenBestellungsLieferant, SupplierOrderSupplier, int>,
          ISupplierOrderSupplierCacheRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// The context is passed unchanged to the base class.
        /// </summary>
        public SupplierOrderSupplierRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
