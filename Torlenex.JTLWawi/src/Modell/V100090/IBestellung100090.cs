namespace Torlenex.JTLWawi.Modell.V100090
{
    /// <summary>
    /// 1.0.9.0
    /// </summary>
    public interface IBestellung100090
        : V100010.IBestellung100010
    {
        /// <summary>
        /// Premium
        /// </summary>
        bool Premium { get; set; }
    }
}
