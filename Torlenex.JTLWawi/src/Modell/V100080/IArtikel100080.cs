/*
 * Extends the V100000 article contract with one settable string property, the Amazon FNSKU.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100080
{
    public interface IArtikel100080 : V100000.IArtikel100000
    {
        /// <summary>
        /// Amazon FNSKU
        /// </summary>
        string AmazonFNSKU { get; set; }
    }
}
