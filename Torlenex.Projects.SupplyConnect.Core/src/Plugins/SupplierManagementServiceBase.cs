/*
 * Abstract base for supplier management services. It stores its SupplierModel in the untyped Tag
 * of TaggedServiceBase and exposes it typed through explicit ITaggedService<SupplierModel>
 * members, leaving reset and save to subclasses.
 */
using System.Threading;
using System.Threading.Tasks;

using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class SupplierManagementServiceBase : TaggedServiceBase, ISupplierManagementService
    {
        protected SupplierModel InternalTag
        {
            // A null Tag casts to null; any other value that is not a SupplierModel throws
            // InvalidCastException.
            get { return (SupplierModel)Tag; }
            set { Tag = value; }
        }

        SupplierModel ITaggedService<SupplierModel>.Tag
        {
            get { return (SupplierModel)Tag; }
            set { Tag = value; }
        }

        CombinedTag<SupplierModel> ITaggedService<SupplierModel>.CombinedTag
        {
            get { return new CombinedTag<SupplierModel>((SupplierModel)CombinedTag.Tag, CombinedTag.ParentTag); }
            set { CombinedTag = new CombinedTag<object>(value.Tag, value.ParentTag); }
        }

        public abstract Task ResetAsync(CancellationToken cancellationToken);

        public abstract Task SaveChangesAsync(CancellationToken cancellationToken = default(CancellationToken));

    }
}
