using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IWarenLagerAusgang100000
        : Modell.Warehouse.IWarenLagerAusgang
    {
        /// <summary>
        /// BuchungsArt
        /// </summary>
        IBuchungsArt BuchungsArt { get; }

        /// <summary>
        /// BuchungsArt
        /// </summary>
        int BuchungsArtId { get; set; }
    }
}
