using SharedJtlWawiDb1_0.Repository;
using System.Data.Entity;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Repositories.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    /// <summary>
    /// Maps the stored documents of an order onto their entity. The key is an int, and every
    /// operation comes from the shared base.
    /// </summary>
    public class OrderDocumentRepository : EntityRepositoryBase<IOrderDocument, Entities.OrderDocument, int>,
        IOrderDocumentRepository
    {
        public OrderDocumentRepository(DbContext context) : base(context)
        {
        }
    }
}
