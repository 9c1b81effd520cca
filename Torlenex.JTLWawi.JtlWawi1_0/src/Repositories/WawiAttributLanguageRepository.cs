/*
 * Maps IWawiAttributLanguage onto the WawiAttributLanguage entity on the shared
 * EntityRepositoryBase, using object rather than int as the key type. Nothing is overridden, so
 * every operation is the inherited one.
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
    public class WawiAttributLanguageRepository
        : SharedJtlWawiDb1_0.Repository.EntityRepositoryBase<IWawiAttributLanguage, WawiAttributLanguage, object>,
          IWawiAttributLanguageRepository
    {
        #region Constructors and Destructors

        /// <summary>
        /// Forwards the context to the base class; this repository holds no fields.
        /// </summary>
        public WawiAttributLanguageRepository([NotNull] System.Data.Entity.DbContext context) : base(context)
        {
        }

        #endregion
    }
}
