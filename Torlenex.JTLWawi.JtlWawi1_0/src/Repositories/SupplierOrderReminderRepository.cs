/*
 * Maps ISupplierOrderReminder onto the SupplierOrderReminder entity with an int key on the shared
 * EntityRepositoryBase. Unlike the order repository, nothing is overridden, so reminders are read
 * and written by the inherited code.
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
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Repositories.Purchase;

    using Entities = JTLWawi.JtlWawi1_0.Entities;

    [UsedImplicitly]
    public class SupplierOrderReminderRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<ISupplierOrderReminder, Entities.SupplierOrderReminder, int>,
          ISupplierOrderReminderRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Only forwards the context to the base constructor.
        /// </summary>
        public SupplierOrderReminderRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
