using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.DunningProcess;

namespace Torlenex.JTLWawi.Modell.V100050.DunningProcess
{
    /// <summary>
    /// 1.0.5.0
    /// </summary>
    [SuppliedVersion("1.0.5.0")]
    public interface IDunningLevel100050 : Modell.DunningProcess.IDunningLevel
    {
        /// <summary>
        /// Wenn Zahlungsantwort vorhanden, dieses Ziel wählen
        /// </summary>
        bool PreferCustomerPaymentTarget { get; set; }
    }
}
