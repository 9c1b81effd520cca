using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100040
{
    /// <summary>
    /// 1.0.4.0
    /// </summary>
    internal interface IPicklistTemplate100040 :
        V100000.Warehouse.IPicklistTemplate100000
    {
        /// <summary>
        /// Nur ganze Stücklisten aufpicken
        /// </summary>
        bool BoxOnlyCompleteBomsOnPicklist { get; set; }
    }
}
