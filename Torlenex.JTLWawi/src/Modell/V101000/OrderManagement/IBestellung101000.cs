using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V101000.OrderManagement
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IBestellung101000: V100110.IBestellung100110
    {
        /// <summary>
        /// DropShipping Rückhaltegrund
        /// </summary>
        Modell.OrderManagement.IBlockingReason BlockingReason { get; set; }

        /// <summary>
        /// DropShipping Rückhaltegrund Id
        /// </summary>
        int? RueckhalteGrundId { get; set; }
    }
}
