namespace Torlenex.JTLWawi.Modell.V100010
{
    /// <summary>
    /// 1.0.1.0
    /// </summary>
    public interface ISteuerklasse100010 : Modell.ISteuerklasse
    {
        /// <summary>
        /// TaxType
        /// </summary>
        NTaxClassType TaxType { get; set; }
    }
}
