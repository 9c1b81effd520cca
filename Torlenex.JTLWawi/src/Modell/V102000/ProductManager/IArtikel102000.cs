/*
 * Combines IArtikel100000 and IArtikel100080 with per-language IArtikelSprache data, then adds a
 * Jfpid string and an optional PaketlaufzeitMin/PaketlaufzeitMax pair of ints.
 */
namespace Torlenex.JTLWawi.Modell.V102000.ProductManager
{
    using Features;
    using V100000;
    using V100080;
    using ViewsOnly;

    [SuppliedVersion("1.2.0.0")]
    public interface IArtikel102000 : IArtikel100000, IArtikel100080, IMultiLanguage<IArtikelSprache>
    {
        string Jfpid { get; set; }
        int? PaketlaufzeitMin { get; set; }
        int? PaketlaufzeitMax { get; set; }
    }
}
