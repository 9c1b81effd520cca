using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse

{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IWarenLager100000 : Modell.Warehouse.IWarenLager
    {
        /// <summary>
        /// Quell-Lager Id
        /// </summary>
        int? QuellLagerId { get; set; }

        /// <summary>
        /// Ziel-Lager Id
        /// </summary>
        int? ZielLagerId { get; set; }

        /// <summary>
        /// Quell-Lager
        /// </summary>
        Modell.Warehouse.IWarenLager QuellLager { get; }

        /// <summary>
        /// Ziel-Lager
        /// </summary>
        Modell.Warehouse.IWarenLager ZielLager { get; }

        /// <summary>
        /// Aktiv
        /// </summary>
        bool Active { get; set; }
    }
}
