using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;

namespace Torlenex.JTLWawi.Repositories.OrderManagement
{
    /// <summary>
    /// Repository der Entität <see cref="IOrderDocument"/>.
    /// </summary>
    public interface IOrderDocumentRepository : IEntityRepository<IOrderDocument, int>
    {
    }
}
