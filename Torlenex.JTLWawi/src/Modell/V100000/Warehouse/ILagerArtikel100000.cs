namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILagerArtikel100000 : Modell.Warehouse.ILagerArtikel
    {
        /// <summary>
        /// PicklistenPos_kPicklistePos
        /// </summary>
        int PicklistePosId { get; set; }
    }
}
