namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IRechnung100000 : IRechnung
    {
        /// <summary>
        /// Mahnung stoppen
        /// </summary>
        bool Mahnstopp { get; set; }
    }
}
