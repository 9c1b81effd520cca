using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Purchase;

namespace Torlenex.JTLWawi.Modell.V101020.Purchase
{
    /// <summary>
    /// 1.1.2.0
    /// </summary>
    public interface ILieferant101020 : V100000.ILieferant100000
    {
        /// <summary>
        /// MwStFreiposition
        /// </summary>
        decimal MwStFreiposition { get; set; }

        /// <summary>
        /// DropshippingFreipositionen
        /// </summary>
        bool DropshippingFreipositionen { get; set; }
    }
}
