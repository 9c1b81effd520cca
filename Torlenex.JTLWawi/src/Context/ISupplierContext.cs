using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Context
{
    /// <summary>
    /// A context for supplier
    /// </summary>
    public interface ISupplierContext : IEntityContext
    {
        /// <summary>
        /// the base supplier of this context
        /// </summary>
        ILieferant Supplier { get; }
    }
}
