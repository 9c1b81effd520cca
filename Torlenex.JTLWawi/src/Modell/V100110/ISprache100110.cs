using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100110
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface ISprache100110 : Modell.ISprache
    {
        /// <summary>
        /// Iso2-Code
        /// </summary>
        string Iso2 { get; set; }
    }
}
