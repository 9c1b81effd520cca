/*
 * Implements IWawiAttributRepository by mapping IWawiAttribut onto the WawiAttribut entity with an
 * int key. All reads and writes are handled by the shared EntityRepositoryBase without overrides.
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
    using Torlenex.JTLWawi.Modell.AttributeUsage;
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.JTLWawi.Repositories.WawiAttributs;

    // ReSharper disable once ClassNeverInstantiated.Global JTLReferenced
    public class WawiAttributRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<IWawiAttribut, WawiAttribut, int>,
          IWawiAttributRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Only hands the given context on to the base constructor.
        /// </summary>
        public WawiAttributRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
