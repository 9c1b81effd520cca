using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100050.Warehouse
{
    /// <summary>
    /// 1.0.5.0
    /// </summary>
    internal interface IPicklistTemplate100050 :
        V100040.IPicklistTemplate100040
    {
        /// <summary>
        /// Auftragsvolumen Bis
        /// </summary>
        long AuftragsVolumenBis { get; set; }

        /// <summary>
        /// Auftragsvolumen Von
        /// </summary>
        long AuftragsVolumenVon { get; set; }
    }
}
