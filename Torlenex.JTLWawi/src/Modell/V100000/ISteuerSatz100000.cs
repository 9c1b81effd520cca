using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ISteuerSatz100000 : ISteuersatz
    {
        /// <summary>
        /// Sonder Steuer Daten
        /// </summary>
        IEnumerable<IRateOfTaxKey> SpecialTaxData { get; }
    }
}
