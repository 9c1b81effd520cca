namespace Torlenex.JTLWawi.Modell.V102000.Warehouse
{
    using Modell.Warehouse;
    using V100040;
    using V101000.Warehouse;

    /// <summary>
    /// Merges two earlier warehouse option contracts and adds two flags.
    /// </summary>
    [SuppliedVersion("1.2.0.0")]
    public interface IWarenLagerOptionen102000 : IWarenLagerOptionen101000, IWarenLagerOptionen100040
    {
        /// <summary>
        /// Flag only; its effect is applied elsewhere.
        /// </summary>
        bool ArtikelBezeichnungAusArtikel { get; set; }

        /// <summary>
        /// Flag only; its effect on goods receipt is applied elsewhere.
        /// </summary>
        bool WeInLeereBoxenNurBeiVorkomm { get; set; }
    }
}
