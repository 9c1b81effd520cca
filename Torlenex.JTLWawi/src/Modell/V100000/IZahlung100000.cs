using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IZahlung100000 : IZahlung
    {
        /// <summary>
        /// Transaktions ID
        /// </summary>
        string ExternalTransactionIdent { get; set; }
    }
}
