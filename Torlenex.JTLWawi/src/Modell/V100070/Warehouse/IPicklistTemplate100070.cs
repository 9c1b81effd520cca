using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100070.Warehouse
{
    /// <summary>
    /// 1.0.7.0
    /// </summary>
    internal interface IPicklistTemplate100070 :
        V100050.Warehouse.IPicklistTemplate100050
    {
        /// <summary>
        /// Ohne Volumenangabe bei Auftrag keinen Picklistentyp 'Kiste' zulassen
        /// </summary>
        bool OhneVolumenAusschliessen { get; set; }
    }
}
