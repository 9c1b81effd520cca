namespace Torlenex.JTLWawi.Modell.V100090
{
    /// <summary>
    /// 1.0.9.0
    /// </summary>
    public interface IVersand100090 : V100040.IVersand100040
    {
        /// <summary>
        /// ShipmentId
        /// </summary>
        string ShipmentId { get; set; }
    }
}
