/*
 * Extends the blocking-reason contract with a flag marking the shopping list as blocked; nothing
 * here enforces it.
 */
namespace Torlenex.JTLWawi.Modell.V102000.OrderManagement
{
    using V101040.OrderManangement;

    [SuppliedVersion("1.2.0.0")]
    public interface IBlockingReason102000 : IBlockingReason101040
    {
        /// <summary>
        /// Flag only.
        /// </summary>
        bool EinkaufslisteGesperrt { get; set; }
    }
}
