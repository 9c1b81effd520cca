using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100110
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface ISpracheUsed100110 : Modell.ISpracheUsed
    {
        /// <summary>
        /// Iso2-Code
        /// </summary>
        string Iso2 { get; set; }
    }
}
