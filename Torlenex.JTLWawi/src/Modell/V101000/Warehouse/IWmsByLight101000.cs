namespace Torlenex.JTLWawi.Modell.V101000.Warehouse
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IWmsByLight101000 : Modell.Warehouse.IWmsByLight
    {
        /// <summary>
        /// ArbeitsPlatz - tbl_WMSAb_VonArbeitsPlatz
        /// </summary>
        string ArbeitsPlatz { get; set; }
    }
}
