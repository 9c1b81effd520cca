namespace Torlenex.JTLWawi.Modell.V100070
{
    /// <summary>
    /// 1.0.7.0
    /// </summary>
    public interface IBestellPos100070 : V100000.IBestellPos100000
    {
        /// <summary>
        /// Einheit
        /// </summary>
        string Unit { get; }
    }
}
