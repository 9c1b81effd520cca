namespace Torlenex.JTLWawi.Modell.V103000.OrderManagement
{
    using Torlenex.JTLWawi.Features;
    using V100000;
    using V100010;
    using V100090;
    using V100110;
    using V101000.OrderManagement;
    using V102000.OrderManagement;

    /// <summary>
    /// Bestellung103000
    /// </summary>
    public interface IBestellung103000 : IBestellung102000, IBestellung101000, IBestellung100000, IBestellung100010, IBestellung100090, IBestellung100110, ILanguageEntity
    {
        /// <summary>
        /// Amazon Laufzeit
        /// </summary>
        string AmazonServiceLevel { get; set; }

        /// <summary>
        /// Nur für interne Zwecke, damit Aufträge die z.B. von JTL-Fulfillment erstellt worden sind, nicht editiert werden können.
        /// </summary>
        bool IstReadOnly { get; set; }
    }
}
