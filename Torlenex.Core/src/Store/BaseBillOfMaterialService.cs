using Catel;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store
{
    /// <seealso cref="Torlenex.Utils.Service.TaggedServiceBase" />
    /// <seealso cref="IBillOfMaterialService" />
    public abstract class BaseBillOfMaterialService : TaggedServiceBase, IBillOfMaterialService
    {
        /// <summary>
        /// Gets the real tag.
        /// </summary>
        /// <value>
        /// The real tag.
        /// </value>
        protected BomTag RealTag => (BomTag)this.Tag;

        /// <summary>
        /// Gets the tenant.
        /// </summary>
        /// <value>
        /// The tenant.
        /// </value>
        public string Tenant => RealTag.Tenant;

        /// <summary>
        /// Gets or sets a value indicating whether [throw on warnings].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [throw on warnings]; otherwise, <c>false</c>.
        /// </value>
        public bool ThrowOnWarnings { get; set; }

        #region <| Interfaces |>

        /// <summary>
        /// Stores the bill of material.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="components">The components.</param>
        public abstract void StoreBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components);

        /// <summary>
        /// Validates the bill of material.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="components">The components validate.</param>
        /// <param name="errors">The error report.</param>
        public abstract bool ValidateBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components, out BillOfMaterialErrors[] errors);

        #endregion <| Interfaces |>
    }
}
