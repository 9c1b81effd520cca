using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Checks and stores the bill of material of a product.
    /// </summary>
    public interface IBillOfMaterialService : ITaggedService
    {
        string? Tenant
        {
            get;
        }

        /// <summary>
        /// Throws an exception if validation fails and skows warnings via exception.
        /// </summary>
        bool ThrowOnWarnings
        {
            get;
            set;
        }

        /// <summary>
        /// Returns whether the check passed; errors holds the findings.
        /// </summary>
        bool ValidateBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components, out BillOfMaterialErrors[] errors);

        /// <summary>
        /// Calling ValidateBillOfMaterial first surfaces problems before storing.
        /// </summary>
        void StoreBillOfMaterial(SalesProduct owner, IBillOfMaterialContainer components);
    }
}
