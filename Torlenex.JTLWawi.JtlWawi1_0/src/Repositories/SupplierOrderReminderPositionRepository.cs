/*
 * Gives repository access to supplier order reminder positions by mapping
 * ISupplierOrderReminderPosition onto the SupplierOrderReminderPosition entity on the shared
 * EntityRepositoryBase, with object as the key type. No member is overridden, so all reads and
 * writes use the base class.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    using System.Data.Common;
    using System.Linq.Expressions;

    using Catel;
    using Catel.Data;
    using Catel.Reflection;

    using JetBrains.Annotations;

    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell.Purchase;
    using Torlenex.JTLWawi.Repositories.Purchase;

    using Entities = JTLWawi.JtlWawi1_0.Entities;

    [UsedImplicitly]
    public class SupplierOrderReminderPositionRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ISupplierOrderReminderPosition, Entities.SupplierOrderReminderPosition, object>,
          ISupplierOrderReminderPositionRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Hands the context straight to the base class; no state is kept here.
        /// </summary>
        public SupplierOrderReminderPositionRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
